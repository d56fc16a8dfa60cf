/*
 * Provides access to a password-protected Access database at datapath\data\data.mdb and, from its
 * settings table, sends SMS and email, plus two small HTTP helpers. A query runs in a fixed order
 * on one thread: SetCommand sets the text, AddInParameter or AddOutParameter add values to the
 * returned command, then GetTable or dml run this thread's Cmd. All threads share the one
 * connection, which opens lazily on first use, so datapath must be set first. checkpermission
 * reads uid, and send_sms and send_mail each run their own settings query through the same Cmd.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Net.Mail;
using System.Net;
using System.IO;
using System.DirectoryServices.ActiveDirectory;
using System.DirectoryServices;

using System.IO.Ports;
using System.Management;
using System.Drawing.Imaging;

using System.Web.Script.Serialization;

using Microsoft.Win32;

/// <summary>
/// Static helper that shares one OleDb connection across the whole application and keeps one
/// command object for each thread, so a query on a worker thread leaves the UI thread's alone.
/// </summary>
public class dbop
{
    /// <summary>
    /// Jet 4.0 provider prefix tried first; the ACE 12.0 prefix below is only used when opening
    /// with Jet throws.
    /// </summary>
    public static string strConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
    public static string strConnection1 = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=";
    /// <summary>
    /// Plain property bag with no logic; the bool and int properties start as false and 0, and
    /// URL_hit stays null until assigned.
    /// </summary>
    public  class MyData
    {
        public bool pop_on { get; set; }
        public bool hit_on { get; set; }
        public string appBtn { get; set; }
        public string MIStore { get; set; }
        public string Live_Chat { get; set; }
        public string Buy_Now { get; set; }
        public string Help_online { get; set; }
        public string onpop { get; set; }


        public string RegPro { get; set; }
        public int onpop_w { get; set; }
        public int onpop_h { get; set; }
        public string onpop_Campid { get; set; }

        public List<string> URL_hit { get; set; }
    }

    /// <summary>
    /// Folder that holds the data subfolder; for example "C:\App" makes the database path
    /// "C:\App\data\data.mdb".
    /// </summary>
    public static string datapath;
    /// <summary>
    /// uid is bound as an integer parameter in checkpermission and starts as null; the other
    /// strings start empty.
    /// </summary>
    public static string company="", website = "", email="", phone="", address="",uid;

    /// <summary>
    /// Each thread sees its own Cmd, starting as null on every thread, which is why SetCommand
    /// checks for null before use.
    /// </summary>
    [ThreadStatic]
    public static OleDbCommand Cmd;
    /// <summary>
    /// Not thread-static: every thread's command points at this single connection.
    /// </summary>
    static OleDbConnection mOdbcCon = null;

    /// <summary>
    /// Reopens only when there is no connection or its state is Closed; any other state counts as
    /// usable and returns true. If Jet fails, ACE is tried, and if ACE also throws, the message is
    /// shown and false is returned.
    /// </summary>
    internal static bool ConnectionOpen()
    {
        bool value = false;
        try
        {
            if (mOdbcCon == null || mOdbcCon.State == System.Data.ConnectionState.Closed)
            {
                try
                {
                    mOdbcCon = new OleDbConnection(strConnection + datapath + "\\data\\data.mdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;");
                    mOdbcCon.Open();
                    value = true;
                }
                catch (Exception)
                {
                    mOdbcCon = new OleDbConnection(strConnection1 + datapath + "\\data\\data.mdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;");
                    mOdbcCon.Open();
                    value = true;
                }

            }
            else
            {
                value = true;
            }

            return value;
        }
        catch (Exception ex)
        {
            // mOdbcCon keeps the unopened connection here, so the next call sees Closed and tries
            // both providers again.
            MessageBox.Show(ex.Message);
        }
        return value;
    }


    /// <summary>
    /// The result of ConnectionOpen is ignored, so the returned connection may not be open.
    /// </summary>
    internal static OleDbConnection GetCon()
    {
        ConnectionOpen();
        return mOdbcCon;
    }

    /// <summary>
    /// Reuses this thread's Cmd, creating it on the thread's first query, and clears its
    /// parameters, so a command returned earlier on the same thread gets the new query text and
    /// loses its parameters.
    /// </summary>
    public static OleDbCommand SetCommand(string query)
    {
        if (Cmd == null) Cmd = new OleDbCommand();
        // Parameters from this thread's previous query would otherwise stay bound to the new text.
        Cmd.Parameters.Clear();
        // Set on every call so a connection replaced by ConnectionOpen is picked up.
        Cmd.Connection = GetCon();
        Cmd.CommandText = query;
        return Cmd;
    }

    /// <summary>
    /// Closes the connection for every thread; the next SetCommand reopens it through GetCon.
    /// </summary>
    public static void CloseConnection()
    {
        if (mOdbcCon.State == ConnectionState.Open)
        {
            mOdbcCon.Close();
        }
    }

    /// <summary>
    /// Runs whatever query is currently set on this thread's Cmd; any failure yields an empty table
    /// rather than an exception.
    /// </summary>
    public static DataTable GetTable()
    {

        DataTable dt = new DataTable();
        try
        {
            // Fill opens the connection itself when it is closed and closes it again afterwards.
            OleDbDataAdapter odap = new OleDbDataAdapter(Cmd);
            odap.Fill(dt);
        }
        catch (Exception)
        {

        }
        return dt;
    }

    /// <summary>
    /// Runs this thread's Cmd as a non-query; true only when at least one row is affected, so an
    /// update that matches no row, or a return of -1, gives false. Exceptions are not caught here
    /// and reach the caller.
    /// </summary>
    public static bool dml()
    {
        bool value = false;
        int records = Cmd.ExecuteNonQuery();
        if (records >= 1)
        {
            value = true;
        }
        else
        {
            value = false;
        }
        return value;
    }

    /// <summary>
    /// Returns false when the event name is rejected, when no row matches the module name and
    /// current uid, or when the query fails.
    /// </summary>
    public static bool checkpermission(string pgnm, string eventnm)
    {
        DataTable dt = new DataTable();
        bool value = false;
        // eventnm becomes part of a column name, for example "add" gives per_add, so only letters,
        // digits and underscores are accepted.
        if (string.IsNullOrEmpty(eventnm) || !eventnm.All(c => char.IsLetterOrDigit(c) || c == '_'))
        {
            return value;
        }
        OleDbCommand cmd = dbop.SetCommand("select t1.per_"+eventnm+" from user_permission as t1 inner join module_mst as t2 on t1.module_id=t2.module_id where t2.module_name=? and t1.userid=?");
        // OleDb binds ? markers by position, so these two calls must stay in the order module
        // name, then user id.
        AddInParameter(cmd, "@module_nm", OleDbType.VarChar, pgnm);
        AddInParameter(cmd, "@userid", OleDbType.Integer, uid);
        dt = GetTable();
        if (dt.Rows.Count > 0)
        {
            // Only a value whose text is exactly "1" grants the permission.
            if (dt.Rows[0][0].ToString() == "1")
            {
                value = true;
            }
            else
            {
                value = false;
            }
           
        }
        return value;
    }


    public static OleDbParameter AddInParameter(OleDbCommand OdbcCMD, String strPrName, OleDbType prDBType, object prValue)
    {
        // A size of -1 is passed, leaving the size to the OleDb type.
        return AddInParameter(OdbcCMD, strPrName, prDBType, -1, prValue);
    }

    /// <summary>
    /// If creating or adding the parameter throws, null is returned and the command is left without
    /// it.
    /// </summary>
    public static OleDbParameter AddInParameter(OleDbCommand OdbcCMD, String strPrName, OleDbType prDBType, int prSize, object prValue)
    {
        OleDbParameter param = null;
        try
        {
            param = new OleDbParameter(strPrName, prDBType, prSize);
            param.Direction = ParameterDirection.Input;
            param.Value = prValue;
            OdbcCMD.Parameters.Add(param);
        }
        catch (Exception ex)
        {
            param = null;
        }
        return param;
    }


    internal static OleDbParameter AddOutParameter(OleDbCommand cmd, string strPrName, OleDbType OdbcType)
    {
        return AddOutParameter(cmd, strPrName, OdbcType, -1);
    }

    /// <summary>
    /// Same as the input version but sets no value; the provider fills it after execution, and any
    /// failure returns null.
    /// </summary>
    internal static OleDbParameter AddOutParameter(OleDbCommand cmd, string strPrName, OleDbType OdbcType, int size)
    {
        OleDbParameter param = null;
        try
        {
            param = new OleDbParameter(strPrName, OdbcType, size);
            param.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(param);

        }
        catch (Exception ex)
        {
            param = null;
        }
        return param;
    }

    /// <summary>
    /// Returns "" when settings has no row or sms_onoff is "0", "Success" after the HTTP request
    /// completes, and the exception message on any failure.
    /// </summary>
    public static string send_sms(string sms_text, string mobile_no)
    {
        string result = null;
        try
        {
            DataTable dt = new DataTable();
            // This replaces the current thread's query and clears its parameters, so any command
            // prepared earlier on this thread must be run before calling here.
            dbop.Cmd = dbop.SetCommand("select * from settings");
            dt = dbop.GetTable();
            if (dt.Rows.Count > 0)
            {
                if(dt.Rows[0]["sms_onoff"].ToString()=="0")
                {
                    return "";
                }
                
                string url = "";
                url = dt.Rows[0]["smsapi"].ToString();
                // The stored API URL is a template; for example
                // "...?to=<<Mobile_Number>>&msg=<<Text_Message>>" has both markers replaced. The
                // number and the text are URL encoded.
                url = url.Replace("<<Mobile_Number>>", Uri.EscapeDataString(mobile_no));
                url = url.Replace("<<Text_Message>>", Uri.EscapeDataString(sms_text));

            // The response body is read and then discarded; a non-success HTTP status throws
            // inside GetResponse and its message becomes the result.
            WebRequest request = WebRequest.Create(url);

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            // Get the response.
            Stream dataStream = response.GetResponseStream();
            // Open the stream using a StreamReader for easy access.
            StreamReader reader = new StreamReader(dataStream);
            // Read the content.
            string responseFromServer = reader.ReadToEnd();

            // Clean up the streams and the response.
            response.Close();
            dataStream.Close();
            reader.Close();
                result = "Success";
            }
            else
            {
                return "";
            }
        }
        catch (Exception ex)
        {
            result = ex.Message;
        }
        return result;
    }


    /// <summary>
    /// Returns "" when disabled or when there is no settings row, "Success" after sending,
    /// otherwise the exception message, for example from a non-numeric smtp_port.
    /// </summary>
    public static string send_mail(string msgto, string msgsub, string msgbody, params string[] attachFile)
    {
        string result = null;
        try
        {
            DataTable dt = new DataTable();
            dbop.Cmd = dbop.SetCommand("select * from settings");
            dt = dbop.GetTable();
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["email_onoff"].ToString() == "0")
                {
                    return "";
                }
                MailMessage msgmail = null;
                SmtpClient clientsmtp = new SmtpClient(dt.Rows[0]["smtp_server"].ToString(), int.Parse(dt.Rows[0]["smtp_port"].ToString()));
                MailAddress fromaddress = null;
                MailAddress toaddress = null;
                fromaddress = new MailAddress(dt.Rows[0]["email_id"].ToString());
                toaddress = new MailAddress(msgto);
                msgmail = new MailMessage();
                msgmail.From = fromaddress;
                msgmail.To.Add(toaddress);
                msgmail.Subject = msgsub;
                msgmail.Body = msgbody;

                foreach (string item in attachFile)
                {
                    // An entry of "-" is skipped; every other entry is opened as an attachment
                    // file path.
                    if (item != "-")
                    {
                        Attachment attach = new Attachment(item);
                        msgmail.Attachments.Add(attach);
                    }
                }

                msgmail.IsBodyHtml = true;
                // SSL is turned off only for the text "false" in any letter case; "0" or an empty
                // value leaves it on.
                if (dt.Rows[0]["enable_ssl"].ToString().ToLower() == "false")
                {
                    clientsmtp.EnableSsl = false;
                }
                else
                {
                    clientsmtp.EnableSsl = true;
                }
                // email_id is both the sender address and the login name.
                clientsmtp.Credentials = new NetworkCredential(dt.Rows[0]["email_id"].ToString(), dt.Rows[0]["password"].ToString());
                clientsmtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                clientsmtp.Send(msgmail);
                result = "Success";
            }
            else
            {
                return "";
            }
        }
        catch (Exception ex)
        {
            result = ex.Message;
        }
        return result;
    }

    
    /// <summary>
    /// True if a stream from a public web page can be opened; nothing is read, and any exception
    /// gives false.
    /// </summary>
    public static bool CheckInternetConnection()
    {
        try
        {
            using (var client = new WebClient())
            {
                using (var stream = client.OpenRead("http://www.google.com"))
                {
                    return true;
                }
            }
        }
        catch
        {
            return false;
        }
    }
    /// <summary>
    /// Posts the body with content type text/json and returns the response text, or "" on any
    /// failure, including a non-success status.
    /// </summary>
    public static string SendRequest(string url, string jsonData)
    {
        string result = "";
        try
        {
            var req = (HttpWebRequest)WebRequest.Create(url);

            req.ContentType = "text/json";
            req.Method = "POST";

            using (var streamWriter = new StreamWriter(req.GetRequestStream()))
            {
                streamWriter.Write(jsonData);
            }

            var httpResponse = (HttpWebResponse)req.GetResponse();
            using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
            {
                result = streamReader.ReadToEnd();
                return result;
            }
        }
        catch (Exception)
        {

        }
        return result;
    }
}
