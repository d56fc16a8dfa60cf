/*
 * Saves the inward or outward entry form to inward_outward_mst, and sets up the labels and
 * numbering the form shows. btnsave_Click inserts a new row when the button reads "Save" and
 * otherwise updates the row whose id is editid, refusing either one if another row of the same
 * en_type already has that prefix and number. After a save, clea resets the inputs and calls
 * getautonumber, which works out the prefix, number and serial from division_mst and earlier rows.
 * Each query is built with dbop.SetCommand and then AddInParameter; GetTable and dml take no
 * command, so they run the one dbop last prepared. The KeyPress handlers turn Enter into Tab.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IOREG
{
    public partial class frmIO : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets up the ten extra-field labels from the first row of extdt. A caption column that
        /// comes back empty hides both the label and its combo; any other caption becomes the label
        /// text. Nothing here sets Visible back to true, so a pair hidden once stays hidden for the
        /// life of the form.
        /// </summary>
        private void fillextrafield()
        {
            // Only row 0 is read; any later rows in extdt are ignored.
            if (extdt.Rows.Count > 0)
            {
                // DBNull.ToString() gives an empty string, so a NULL caption hides the pair just
                // as an empty one does.
                if (extdt.Rows[0]["extcap1"].ToString() == "")
                {
                    lbl1.Visible = false;
                    cmb_ext1.Visible = false;
                }
                else
                {
                    lbl1.Text = extdt.Rows[0]["extcap1"].ToString();
                }
                if (extdt.Rows[0]["extcap2"].ToString() == "")
                {
                    lbl2.Visible = false;
                    cmb_ext2.Visible = false;
                }
                else
                {
                    lbl2.Text = extdt.Rows[0]["extcap2"].ToString();
                }
                if (extdt.Rows[0]["extcap3"].ToString() == "")
                {
                    lbl3.Visible = false;
                    cmb_ext3.Visible = false;
                }
                else
                {
                    lbl3.Text = extdt.Rows[0]["extcap3"].ToString();
                }
                if (extdt.Rows[0]["extcap4"].ToString() == "")
                {
                    lbl4.Visible = false;
                    cmb_ext4.Visible = false;
                }
                else
                {
                    lbl4.Text = extdt.Rows[0]["extcap4"].ToString();
                }
                if (extdt.Rows[0]["extcap5"].ToString() == "")
                {
                    lbl5.Visible = false;
                    cmb_ext5.Visible = false;
                }
                else
                {
                    lbl5.Text = extdt.Rows[0]["extcap5"].ToString();
                }
                if (extdt.Rows[0]["extcap6"].ToString() == "")
                {
                    lbl6.Visible = false;
                    cmb_ext6.Visible = false;
                }
                else
                {
                    lbl6.Text = extdt.Rows[0]["extcap6"].ToString();
                }
                if (extdt.Rows[0]["extcap7"].ToString() == "")
                {
                    lbl7.Visible = false;
                    cmb_ext7.Visible = false;
                }
                else
                {
                    lbl7.Text = extdt.Rows[0]["extcap7"].ToString();
                }
                if (extdt.Rows[0]["extcap8"].ToString() == "")
                {
                    lbl8.Visible = false;
                    cmb_ext8.Visible = false;
                }
                else
                {
                    lbl8.Text = extdt.Rows[0]["extcap8"].ToString();
                }
                if (extdt.Rows[0]["extcap9"].ToString() == "")
                {
                    lbl9.Visible = false;
                    cmb_ext9.Visible = false;
                }
                else
                {
                    lbl9.Text = extdt.Rows[0]["extcap9"].ToString();
                }
                if (extdt.Rows[0]["extcap10"].ToString() == "")
                {
                    lbl10.Visible = false;
                    cmb_ext10.Visible = false;
                }
                else
                {
                    lbl10.Text = extdt.Rows[0]["extcap10"].ToString();
                }
            }
            else
            {
                // With no caption row, every pair stays visible under a generic numbered label.
                lbl1.Text = "Extra Field 1";
                lbl2.Text = "Extra Field 2";
                lbl3.Text = "Extra Field 3";
                lbl4.Text = "Extra Field 4";
                lbl5.Text = "Extra Field 5";
                lbl6.Text = "Extra Field 6";
                lbl7.Text = "Extra Field 7";
                lbl8.Text = "Extra Field 8";
                lbl9.Text = "Extra Field 9";
                lbl10.Text = "Extra Field 10";
            }
        }

        /// <summary>
        /// Inserts or updates one entry, chosen by the button text: "Save" means insert, any other
        /// text means update of editid. Both paths check for a duplicate number first, then bind
        /// the same 29 values in the same order. On success they clear the form and refresh the
        /// owning list and the combos.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            // Returns before the splash is shown, so this exit has nothing to close.
            if (!dxValidationProvider1.Validate())
            {
                return;
            }
            // Any failure to show the wait form is ignored. Once it is shown, every exit path
            // below must close it: the duplicate returns close it themselves, and the rest reach
            // the CloseForm at the end.
            try { DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(frmwait)); }
            catch (Exception ex) { }
            if (btnsave.Text == "Save")
            {
                DataTable dtselect = new DataTable();
                // Duplicate test: the same en_type, prefix and number already stored. txt_in2
                // stays editable, so the user can type a number that clashes.
                OleDbCommand cmd = dbop.SetCommand("select * from inward_outward_mst where en_type=? and prefix=? and inout_no=?");
                dbop.AddInParameter(cmd, "@en_type", OleDbType.VarChar, en_type);
                dbop.AddInParameter(cmd, "@prefix", OleDbType.VarChar, txt_in1.EditValue);
                dbop.AddInParameter(cmd, "@inout_no", OleDbType.VarChar, txt_in2.EditValue);
                dtselect = dbop.GetTable();
                if (dtselect.Rows.Count > 0)
                {
                    try { DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(); }
                    catch (Exception ex) { }
                    alertControl1.Show(this, "Telderel", en_type + " number already exist !", Properties.Resources.Error32x32);
                    return;
                }
                try
                {
                    // OleDb binds "?" placeholders by position, not by name. The AddInParameter
                    // calls below must follow this column list exactly, and the "@..." names are
                    // only labels.
                    cmd = dbop.SetCommand("insert into inward_outward_mst (en_type,prefix,inout_no,inout_date,division,attention_to,company,address,city,from_desti,mobile_no,email,sender_person,content,deliver_type,inout_note,extf1,extf2,extf3,extf4,extf5,extf6,extf7,extf8,extf9,extf10,attach_file,en_dt,uid) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)");
                    dbop.AddInParameter(cmd, "@en_type", OleDbType.VarChar, en_type);
                    dbop.AddInParameter(cmd, "@prefix", OleDbType.VarChar, txt_in1.EditValue);
                    dbop.AddInParameter(cmd, "@inout_no", OleDbType.VarChar, txt_in2.EditValue);
                    dbop.AddInParameter(cmd, "@inout_date", OleDbType.Date, inward_date.DateTime);
                    dbop.AddInParameter(cmd, "@division", OleDbType.Integer, cmb_division.EditValue);
                    dbop.AddInParameter(cmd, "@attention_to", OleDbType.VarChar, cmb_atten.EditValue);
                    dbop.AddInParameter(cmd, "@company", OleDbType.VarChar, cmb_company.EditValue);
                    dbop.AddInParameter(cmd, "@address", OleDbType.LongVarChar, cmb_address.EditValue);
                    dbop.AddInParameter(cmd, "@city", OleDbType.VarChar, cmb_city.EditValue);
                    dbop.AddInParameter(cmd, "@from_desti", OleDbType.VarChar, cmb_from.EditValue);
                    dbop.AddInParameter(cmd, "@mobile_no", OleDbType.VarChar, txt_mbno.EditValue);
                    dbop.AddInParameter(cmd, "@email", OleDbType.VarChar, txt_email.EditValue);
                    dbop.AddInParameter(cmd, "@sender_person", OleDbType.VarChar, cmb_receiver.EditValue);
                    dbop.AddInParameter(cmd, "@content", OleDbType.VarChar, cmb_content.EditValue);
                    dbop.AddInParameter(cmd, "@deliver_type", OleDbType.VarChar, cmb_delitype.EditValue);
                    dbop.AddInParameter(cmd, "@inout_note", OleDbType.LongVarChar, cmb_note.EditValue);
                    dbop.AddInParameter(cmd, "@extf1", OleDbType.VarChar, cmb_ext1.EditValue);
                    dbop.AddInParameter(cmd, "@extf2", OleDbType.VarChar, cmb_ext2.EditValue);
                    dbop.AddInParameter(cmd, "@extf3", OleDbType.VarChar, cmb_ext3.EditValue);
                    dbop.AddInParameter(cmd, "@extf4", OleDbType.VarChar, cmb_ext4.EditValue);
                    dbop.AddInParameter(cmd, "@extf5", OleDbType.VarChar, cmb_ext5.EditValue);
                    dbop.AddInParameter(cmd, "@extf6", OleDbType.VarChar, cmb_ext6.EditValue);
                    dbop.AddInParameter(cmd, "@extf7", OleDbType.VarChar, cmb_ext7.EditValue);
                    dbop.AddInParameter(cmd, "@extf8", OleDbType.VarChar, cmb_ext8.EditValue);
                    dbop.AddInParameter(cmd, "@extf9", OleDbType.VarChar, cmb_ext9.EditValue);
                    dbop.AddInParameter(cmd, "@extf10", OleDbType.VarChar, cmb_ext10.EditValue);
                    // No attachment is stored as DBNull rather than as an empty byte array.
                    if (arrImage == null)
                    {
                        dbop.AddInParameter(cmd, "@attach_file", OleDbType.Binary, DBNull.Value);
                    }
                    else
                    {
                        dbop.AddInParameter(cmd, "@attach_file", OleDbType.Binary, arrImage);
                    }

                    dbop.AddInParameter(cmd, "@en_dt", OleDbType.Date, DateTime.Now);
                    // dbop.uid must hold an integer string; otherwise int.Parse throws, and the
                    // catch below reports it as a system error.
                    dbop.AddInParameter(cmd, "@uid", OleDbType.Integer, int.Parse(dbop.uid));
                    // dml reports success as a bool. A false result leads to the generic error
                    // message, not the exception handler.
                    Boolean bol = dbop.dml();
                    if (bol)
                    {
                        DataTable dt = new DataTable();
                        // The row just inserted is taken to be this user's row with the highest
                        // id. Its id is handed to m_oWorker to work on in the background.
                        cmd = dbop.SetCommand("select * from inward_outward_mst where uid=? order by id desc");
                        dbop.AddInParameter(cmd, "@uid", OleDbType.Integer, int.Parse(dbop.uid));
                        dt = dbop.GetTable();
                        if (dt.Rows.Count > 0)
                        {
                            int id = int.Parse(dt.Rows[0]["ID"].ToString());
                            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException if
                            // the worker is still busy. Here that exception lands in the catch
                            // below, after the insert has already been committed.
                            m_oWorker.RunWorkerAsync(id);
                        }
                        // The order matters: clea resets the inputs first, then the list that
                        // opened this form is reloaded, and only then are the combo sources
                        // refilled.
                        clea();
                        // Any en_type other than exactly "Inward" refreshes the outward list.
                        if (en_type == "Inward")
                        {
                            frminward.fillinward();
                        }
                        else
                        {
                            frmoutward.filloutward();
                        }
                        fillcombo();
                        alertControl1.Show(this, "Telderel", "New " + en_type.ToLower() + " successfully saved.", Properties.Resources.info_32x32);

                    }
                    else
                    {
                        // The failed insert leaves the typed values in place so the user can
                        // retry.
                        cmb_division.Focus();
                        MessageBox.Show("Error !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("System Error : " + ex.Message, "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Update path. The duplicate test leaves out the row being edited (id <> editid),
                // so keeping its own number is not a clash.
                DataTable dtno = new DataTable();
                OleDbCommand cmd = dbop.SetCommand("select * from inward_outward_mst where en_type=? and prefix=? and inout_no=? and id <> ?");
                dbop.AddInParameter(cmd, "@en_type", OleDbType.VarChar, en_type);
                dbop.AddInParameter(cmd, "@prefix", OleDbType.VarChar, txt_in1.EditValue);
                dbop.AddInParameter(cmd, "@inout_no", OleDbType.VarChar, txt_in2.EditValue);
                dbop.AddInParameter(cmd, "@id", OleDbType.Integer, editid);
                dtno = dbop.GetTable();
                if (dtno.Rows.Count > 0)
                {
                    try { DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(); }
                    catch (Exception ex) { }
                    alertControl1.Show(this, "Telderel", en_type + " number already exist !", Properties.Resources.Error32x32);
                    return;
                }
                try
                {
                    // The same 29 values as the insert, in the same order, with id bound last to
                    // match the trailing WHERE placeholder.
                    cmd = dbop.SetCommand("update inward_outward_mst set en_type=?,prefix=?,inout_no=?,inout_date=?,division=?,attention_to=?,company=?,address=?,city=?,from_desti=?,mobile_no=?,email=?,sender_person=?,content=?,deliver_type=?,inout_note=?,extf1=?,extf2=?,extf3=?,extf4=?,extf5=?,extf6=?,extf7=?,extf8=?,extf9=?,extf10=?,attach_file=?,en_dt=?,uid=? where id=?");
                    dbop.AddInParameter(cmd, "@en_type", OleDbType.VarChar, en_type);
                    dbop.AddInParameter(cmd, "@prefix", OleDbType.VarChar, txt_in1.EditValue);
                    dbop.AddInParameter(cmd, "@inout_no", OleDbType.VarChar, txt_in2.EditValue);
                    dbop.AddInParameter(cmd, "@inout_date", OleDbType.Date, inward_date.DateTime);
                    dbop.AddInParameter(cmd, "@division", OleDbType.Integer, cmb_division.EditValue);
                    dbop.AddInParameter(cmd, "@attention_to", OleDbType.VarChar, cmb_atten.EditValue);
                    dbop.AddInParameter(cmd, "@company", OleDbType.VarChar, cmb_company.EditValue);
                    dbop.AddInParameter(cmd, "@address", OleDbType.LongVarChar, cmb_address.EditValue);
                    dbop.AddInParameter(cmd, "@city", OleDbType.VarChar, cmb_city.EditValue);
                    dbop.AddInParameter(cmd, "@from_desti", OleDbType.VarChar, cmb_from.EditValue);
                    dbop.AddInParameter(cmd, "@mobile_no", OleDbType.VarChar, txt_mbno.EditValue);
                    dbop.AddInParameter(cmd, "@email", OleDbType.VarChar, txt_email.EditValue);
                    dbop.AddInParameter(cmd, "@sender_person", OleDbType.VarChar, cmb_receiver.EditValue);
                    dbop.AddInParameter(cmd, "@content", OleDbType.VarChar, cmb_content.EditValue);
                    dbop.AddInParameter(cmd, "@deliver_type", OleDbType.VarChar, cmb_delitype.EditValue);
                    dbop.AddInParameter(cmd, "@inout_note", OleDbType.LongVarChar, cmb_note.EditValue);
                    dbop.AddInParameter(cmd, "@extf1", OleDbType.VarChar, cmb_ext1.EditValue);
                    dbop.AddInParameter(cmd, "@extf2", OleDbType.VarChar, cmb_ext2.EditValue);
                    dbop.AddInParameter(cmd, "@extf3", OleDbType.VarChar, cmb_ext3.EditValue);
                    dbop.AddInParameter(cmd, "@extf4", OleDbType.VarChar, cmb_ext4.EditValue);
                    dbop.AddInParameter(cmd, "@extf5", OleDbType.VarChar, cmb_ext5.EditValue);
                    dbop.AddInParameter(cmd, "@extf6", OleDbType.VarChar, cmb_ext6.EditValue);
                    dbop.AddInParameter(cmd, "@extf7", OleDbType.VarChar, cmb_ext7.EditValue);
                    dbop.AddInParameter(cmd, "@extf8", OleDbType.VarChar, cmb_ext8.EditValue);
                    dbop.AddInParameter(cmd, "@extf9", OleDbType.VarChar, cmb_ext9.EditValue);
                    dbop.AddInParameter(cmd, "@extf10", OleDbType.VarChar, cmb_ext10.EditValue);
                    if (arrImage == null)
                    {
                        dbop.AddInParameter(cmd, "@attach_file", OleDbType.Binary, DBNull.Value);
                    }
                    else
                    {
                        dbop.AddInParameter(cmd, "@attach_file", OleDbType.Binary, arrImage);
                    }

                    // Each update overwrites en_dt and uid with the current time and user, so they
                    // record the last edit, not the creation.
                    dbop.AddInParameter(cmd, "@en_dt", OleDbType.Date, DateTime.Now);
                    dbop.AddInParameter(cmd, "@uid", OleDbType.Integer, int.Parse(dbop.uid));
                    dbop.AddInParameter(cmd, "@id", OleDbType.Integer, editid);
                    // As with the insert, false from dml shows the generic error and keeps the
                    // form open with its values.
                    Boolean bol = dbop.dml();
                    if (bol)
                    {

                        clea();
                        if (en_type == "Inward")
                        {
                            frminward.fillinward();
                        }
                        else
                        {
                            frmoutward.filloutward();
                        }
                        fillcombo();
                        // The splash must be closed before the form closes itself below. The
                        // shared CloseForm at the end of the handler still runs after this.
                        try { DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(); }
                        catch (Exception ex) { }
                        alertControl1.Show(this, "Telderel", en_type + " detail successfully updated.", Properties.Resources.info_32x32);
                        // Only a successful update closes the form; after an insert the form stays
                        // open for the next entry.
                        this.Close();
                    }
                    else
                    {
                        cmb_division.Focus();
                        MessageBox.Show("Error !", "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("System Error : " + ex.Message, "Telderel", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            // Final close for the paths that fall through: a finished insert, a dml failure, or a
            // caught exception. If closing the splash throws, the form itself is closed.
            try { DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(); }
            catch (Exception ex) { this.Close(); }
        }

        /// <summary>
        /// Closes without saving or asking.
        /// </summary>
        private void btncancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Resets the entry fields for a new record. cmb_division is set to null before
        /// getautonumber runs, so that call returns at its first check, and txt_in1, txt_in2 and
        /// txt_no keep their old values until a division is chosen again.
        /// </summary>
        private void clea()
        {
            inward_date.DateTime = DateTime.Now;
            cmb_division.EditValue = null;
            cmb_atten.EditValue = "";
            cmb_company.EditValue = "";
            cmb_address.EditValue = "";
            cmb_city.EditValue = "";
            cmb_from.EditValue = "";
            cmb_receiver.EditValue = "";
            cmb_content.EditValue = "";
            cmb_delitype.EditValue = "";
            cmb_note.EditValue = "";
            cmb_ext1.EditValue = "";
            cmb_ext2.EditValue = "";
            cmb_ext3.EditValue = "";
            cmb_ext4.EditValue = "";
            cmb_ext5.EditValue = "";
            cmb_ext6.EditValue = "";
            cmb_ext7.EditValue = "";
            cmb_ext8.EditValue = "";
            cmb_ext9.EditValue = "";
            cmb_ext10.EditValue = "";
            txt_email.EditValue = "";
            txt_mbno.EditValue = "";
            // Clearing arrImage makes the next save store DBNull, unless a new attachment is
            // loaded first.
            arrImage = null;
            cmb_division.Focus();
            pictureEdit1.Image = Properties.Resources.noimage;
            getautonumber();
        }
        /// <summary>
        /// Fills the prefix (txt_in1), the number (txt_in2) and the serial (txt_no) for the chosen
        /// division and en_type. The next number is the newest row's inout_no plus one. For
        /// example, if the newest Inward row for the division has "41", txt_in2 becomes 42. When
        /// the newest row has no number, or the division has no rows of this type, start_no from
        /// division_mst is used instead.
        /// </summary>
        private void getautonumber()
        {
            // A null division skips everything, including the txt_no update further down.
            if (cmb_division.EditValue == null) { return; }
            if (cmb_division.EditValue.ToString() != "")
            {
                DataTable dt2 = new DataTable();
                // The join brings the division's prefix and start_no with each earlier row, newest
                // id first, so row 0 is the latest entry. Its inout_no must parse as an integer or
                // int.Parse throws, and there is no catch in this method.
                OleDbCommand cmd = dbop.SetCommand("select t2.prefix,t1.inout_no,t2.start_no from inward_outward_mst as t1 inner join division_mst as t2 on t2.id=t1.division where t1.en_type=? and t1.division=? order by t1.id desc");
                dbop.AddInParameter(cmd, "@en_type", OleDbType.VarChar, en_type);
                dbop.AddInParameter(cmd, "@division", OleDbType.Integer, cmb_division.EditValue);
                dt2 = dbop.GetTable();
                if (dt2.Rows.Count > 0)
                {
                    if (dt2.Rows[0]["inout_no"] != DBNull.Value)
                    {
                        txt_in1.EditValue = dt2.Rows[0]["prefix"].ToString();
                        // When editing (editid not 0), the stored number is kept and only the
                        // prefix is refreshed.
                        if (editid == 0)
                        {
                            txt_in2.EditValue = (int.Parse(dt2.Rows[0]["inout_no"].ToString()) + 1);
                        }
                    }
                    else
                    {
                        txt_in1.EditValue = dt2.Rows[0]["prefix"].ToString();
                        if (editid == 0)
                        {
                            txt_in2.EditValue = dt2.Rows[0]["start_no"].ToString();
                        }
                    }
                }
                else
                {
                    // No entry of this type exists yet for the division, so prefix and start_no
                    // are read from division_mst itself. Unlike the branches above, this one sets
                    // txt_in2 even when editing.
                    dt2.Rows.Clear();
                    dt2.Columns.Clear();
                    cmd = dbop.SetCommand("select * from division_mst where id=?");
                    // EditValue must convert to an integer string here, or int.Parse throws.
                    dbop.AddInParameter(cmd, "@id", OleDbType.Integer, int.Parse(cmb_division.EditValue.ToString()));
                    dt2 = dbop.GetTable();
                    if (dt2.Rows.Count > 0)
                    {
                        txt_in1.EditValue = dt2.Rows[0]["prefix"].ToString();
                        txt_in2.EditValue = dt2.Rows[0]["start_no"].ToString();

                    }
                }
            }
            // The serial for a new entry is the count of rows of this en_type plus one. For
            // example, 12 stored Outward rows give 13. It is a count, not the highest id, so
            // deleted rows lower it.
            if (editid == 0)
            {
                DataTable dt = new DataTable();
                OleDbCommand cmd = dbop.SetCommand("select count(id) as total from inward_outward_mst where en_type=?");
                dbop.AddInParameter(cmd, "@en_type", OleDbType.VarChar, en_type);
                dt = dbop.GetTable();
                // A COUNT query returns one row even when no rows match (total 0, giving 1), so
                // the "1" branch is only a fallback.
                if (dt.Rows.Count > 0)
                {
                    txt_no.EditValue = (int.Parse(dt.Rows[0]["total"].ToString()) + 1);

                }
                else
                {
                    txt_no.EditValue = "1";
                }
            }
            else
            {
                // While editing, the serial shown is the record's own id.
                txt_no.EditValue = editid;
            }
            // Serial and prefix can only come from this method; txt_in2 stays editable, which is
            // why the save checks for duplicates.
            txt_no.Enabled = false;
            txt_in1.Enabled = false;

        }

        /// <summary>
        /// Enter moves focus to the next control, as Tab does, so data can be keyed in without the
        /// mouse.
        /// </summary>
        private void inward_date_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        /// <summary>
        /// Same Enter-as-Tab behaviour as the date field, repeated for each entry control in tab
        /// order.
        /// </summary>
        private void cmb_division_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void cmb_atten_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void cmb_company_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void cmb_from_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void cmb_city_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void cmb_receiver_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void cmb_content_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void cmb_delitype_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        /// <summary>
        /// The extra-field combos get the same handler, so hidden pairs do not need special
        /// handling here.
        /// </summary>
        private void cmb_ext1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void cmb_ext2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void cmb_ext3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void cmb_ext4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void cmb_ext5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void cmb_ext6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void cmb_ext7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }

        private void cmb_ext8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ProcessTabKey(true);
            }
        }
    }
}
