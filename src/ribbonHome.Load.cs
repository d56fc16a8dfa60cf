/*
 * Runs the main window's startup. It reads one fixed record from each of eighteen random-access
 * files, decodes six '*'-separated fields from each by shifting character codes down by 54, and
 * ends this program's processes unless all eighteen copies agree. Unless the field up is set, the
 * copies must also match the executable's write time and size. It then reads a machine or
 * removable-drive identifier through WMI and folds it through digit-sum and letter steps into a
 * 26-character string in pg. That string is compared with characters near the ends of the record
 * files to choose demo or registered mode. Folder and file names come from the dbl list, and
 * working values pass between steps through the item order of the yg and pg lists.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;
using System.IO;
using Microsoft.VisualBasic;
using IOREG.ReportUI;
using System.Security.Cryptography;
using wmireg = IOREG.frmspc.wmireg;
namespace IOREG
{
    public partial class ribbonHome : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Startup sequence for the ribbon form. It expects dbl to hold at least 35 items (folders
        /// 0 to 17, the record file name at 18, a second file name at 19, prefixes at 20 and 21,
        /// WMI queries and property names at 22 to 25 and 34). It also expects yg to start empty,
        /// because later code reads yg by fixed index. A failed check calls Kill on matching
        /// processes rather than returning from this method.
        /// </summary>
        private void ribbonHome_Load(object sender, EventArgs e)
        {
            GetProfile();
            int freeHandle;
            string temp = "";
            String stringA;
            int i = 0;
            String strCurrent = "";
            StreamReader streamReader;
            // Six parallel arrays with one slot per record file. Slot k holds the last token
            // decoded from the matching field (ff1 to ff6) of the file in folder dbl.Items[k].
            // Nineteen slots exist, but only 0 to 17 are filled and compared. Slot 0 is the
            // reference that every other slot must equal. A slot stays empty when its field has no
            // '*' terminator, and it then differs from a non-empty slot 0.
            string[] turl = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            string[] ym = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            string[] yt = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            string[] epp = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            string[] plk = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            string[] ppk = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            // FreeFile returns the lowest VB file number not in use. It is fetched again before
            // every FileOpen below, because each FileClose releases the number and each open needs
            // one that is free at that moment.
            freeHandle = FileSystem.FreeFile();
            string hpath;
            ValueType getread;
            int ss;
            int ssn;
            string strn;
            int strnn;
            Process[] pname;
            int rk;
            FileInfo fff;
            String qtime = null;
            String qldate = null;
            object currenttime;
            DateTime imdate;
            ManagementObjectSearcher searcher;
            ManagementObjectCollection queryCollection;
            int stcount = 0;
            int i11 = 2;
            int i12 = 0;
            int mpi = 0;
            string pinno;
            string pin1no;
            string pin2no;
            int pinno1;
            string pinyes;
            string pin1yes;
            string pin2yes;
            int pinyes1;
            int iii;
            hpath = Application.StartupPath + "\\" + dbl.Items[0].ToString() + "/" + dbl.Items[18].ToString();
            // The first record file, StartupPath\dbl.Items[0]/dbl.Items[18], must exist; Windows
            // accepts the mixed backslash and forward slash in this path. If the file is absent,
            // the current process is killed before the FileOpen below runs.
            if (!File.Exists(Application.StartupPath + "\\" + dbl.Items[0].ToString() + "/" + dbl.Items[18].ToString()))
            {
                Process.GetCurrentProcess().Kill();
            }
            // FileGet fills a boxed value and uses its structure type to know the record layout.
            // So the current wmi value is boxed into getread here and unboxed back into wmi after
            // the read.
            getread = wmi;
            ss = freeHandle;
            // Opens the file for random access with the record length set to Strings.Len(wmi), the
            // stored size of the structure. Record numbers then map to fixed offsets: record 27
            // starts after 26 record lengths.
            FileSystem.FileOpen(ss, Application.StartupPath + "\\" + dbl.Items[0].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
            // The loop body runs at most once. If the file is empty, EOF is already true and
            // getread keeps the values wmi held before. Otherwise record 27 is read and the break
            // leaves the loop; records before 27 are never looked at.
            while (!(FileSystem.EOF(freeHandle)))
            {
                FileSystem.FileGet(freeHandle, ref getread, 27);
                break;
            }
            // FileClose takes a params array of file numbers, so the single handle is wrapped in a
            // one-element array. Closing here frees the number for the next FreeFile call.
            int[] ulimp = { freeHandle };
            FileSystem.FileClose(ulimp);
            wmi = (wmireg)getread;
            // Walks ff1 one character at a time; Strings.Mid is 1-based, so i12 runs from 1 to the
            // length. Each character other than '*' is decoded by subtracting 54 from its code and
            // appended to strCurrent, so a stored code of 120 becomes code 66. Each '*' ends a
            // token. mpi is 0 and never changes, so every token overwrites turl[0] and the last
            // one wins, while yg receives entries for every token.
            for (i12 = 1; i12 <= Strings.Len(wmi.ff1); i12++)
            {
                if (Strings.Mid(wmi.ff1, i12, 1) == "*")
                {
                    turl[mpi] = strCurrent;
                    // A token longer than four characters is split into three yg entries: its
                    // first four characters, a kind flag, and the rest from the fifth character
                    // on. With a single token, yg then holds prefix, flag and remainder, which
                    // later code reads as yg.Items[0], [1] and [2].
                    if (Strings.Len(turl[mpi]) > 4)                    
                    {
                        yg.Items.Add(Strings.Mid(turl[mpi], 1, 4));
                        // The four-character prefix chooses the flag. A prefix equal to
                        // dbl.Items[20] gives "c", one equal to dbl.Items[21] gives "p", and any
                        // other gives "na". Later the "c" flag takes the WMI identifier path, "p"
                        // takes the removable-drive path, and any other flag ends the program's
                        // processes.
                        if (Strings.Mid(turl[mpi], 1, 4) == dbl.Items[20].ToString())
                        {
                            yg.Items.Add("c");
                        }
                        else if (Strings.Mid(turl[mpi], 1, 4) == dbl.Items[21].ToString())
                        {
                            yg.Items.Add("p");
                        }
                        else
                        {
                            yg.Items.Add("na");
                        }
                        // Substring is 0-based, so index 4 starts at the fifth character, just
                        // after the four that Strings.Mid took above. Together the two parts
                        // rebuild the whole token.
                        yg.Items.Add(turl[mpi].Substring(4));
                    }
                    else
                    {
                        // A token of four characters or fewer is rejected. A timestamp and a fixed
                        // marker are appended to log.txt with no newline, so successive entries
                        // run together on one line. Then every process running under this
                        // program's name is ended.
                        File.AppendAllText(Application.StartupPath + "\\log.txt", System.DateTime.Now + "Code:64");
                        pname = Process.GetProcesses();
                        foreach (Process rkk in pname)
                        {
                            // Builds this program's process name from its path. LastIndexOf gives
                            // the 0-based index of the last backslash, and +2 turns it into the
                            // 1-based Mid position just after it. For C:\App\Tool.exe the index is
                            // 6, Mid starts at 8 and yields "Tool.exe", and removing ".exe" and
                            // lowering case leaves "tool". Every process with that name is ended,
                            // including this one and any other running instance.
                            if ((rkk.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "",1, -1, CompareMethod.Binary).ToLower()))
                            {
                                rkk.Kill();
                            }
                        }
                    }
                    // Clearing after each '*' makes the next token start empty; characters after
                    // the final '*' are never stored.
                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff1, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            // ff2 is decoded the same way into ym[0]. Its last token is also put in yg.Tag, which
            // is later parsed as a whole number and compared with the executable's size in bytes.
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff2); i12++)
            {
                if (Strings.Mid(wmi.ff2, i12, 1) == "*")
                {
                    ym[mpi] = strCurrent;

                    yg.Tag = ym[mpi];
                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff2, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            strCurrent = "";
            // ff3 to ff6 are decoded the same way, but only into their own arrays. In this method
            // those arrays are used only in the cross-file comparison further down.
            for (i12 = 1; i12 <= Strings.Len(wmi.ff3); i12++)
            {
                if (Strings.Mid(wmi.ff3, i12, 1) == "*")
                {
                    yt[mpi] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff3, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff4); i12++)
            {
                if (Strings.Mid(wmi.ff4, i12, 1) == "*")
                {
                    epp[mpi] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff4, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff5); i12++)
            {
                if (Strings.Mid(wmi.ff5, i12, 1) == "*")
                {
                    plk[mpi] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff5, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff6); i12++)
            {
                if (Strings.Mid(wmi.ff6, i12, 1) == "*")
                {
                     ppk[mpi] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff6, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            // Ends each running process whose name exactly equals an entry of procn; the
            // comparison is case-sensitive. ProcessName carries no ".exe" suffix, so entries match
            // only if they are stored in the same form. The same sweep is repeated between later
            // steps, so a matching process started while Load runs can still be ended by a later
            // sweep.
            pname = Process.GetProcesses();
            foreach (Process rkk in pname)
            {
                for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                {
                    if (rkk.ProcessName == procn.Items[iii].ToString())
                    {
                        rkk.Kill();
                    }
                }
            }
            // Reads the record file in folder dbl.Items[1] with the same open, read record 27,
            // close and decode steps, but without the existence check. Its tokens go to slot 1 of
            // each array. Nothing is added to yg here, so yg reflects only the first file.
            freeHandle = FileSystem.FreeFile();
            getread = wmi;
            ss = freeHandle;
            FileSystem.FileOpen(ss, Application.StartupPath + "\\" + dbl.Items[1].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
            while (!(FileSystem.EOF(freeHandle)))
            {
                FileSystem.FileGet(freeHandle, ref getread, 27);
                break;
            }
            int[] lemp = { freeHandle };
            FileSystem.FileClose(lemp);
            // If this file was empty, wmi still holds the first file's record, so decoding it
            // again makes slot 1 repeat slot 0's values.
            wmi = (wmireg)getread;
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff1); i12++)
            {
                if (Strings.Mid(wmi.ff1, i12, 1) == "*")
                {
                    turl[mpi + 1] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff1, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff2); i12++)
            {
                if (Strings.Mid(wmi.ff2, i12, 1) == "*")
                {
                    ym[mpi + 1] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff2, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff3); i12++)
            {
                if (Strings.Mid(wmi.ff3, i12, 1) == "*")
                {
                    yt[mpi + 1] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff3, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff4); i12++)
            {
                if (Strings.Mid(wmi.ff4, i12, 1) == "*")
                {
                    epp[mpi + 1] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff4, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff5); i12++)
            {
                if (Strings.Mid(wmi.ff5, i12, 1) == "*")
                {
                    plk[mpi + 1] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff5, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff6); i12++)
            {
                if (Strings.Mid(wmi.ff6, i12, 1) == "*")
                {
                     ppk[mpi + 1] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff6, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            pname = Process.GetProcesses();
            foreach (Process rkk in pname)
            {
                for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                {
                    if (rkk.ProcessName == procn.Items[iii].ToString())
                    {
                        rkk.Kill();
                    }
                }
            }
            // Folder dbl.Items[2] feeds slot 2 of every array by the same steps.
            freeHandle = FileSystem.FreeFile();
            getread = wmi;
            ss = freeHandle;
            FileSystem.FileOpen(ss, Application.StartupPath + "\\" + dbl.Items[2].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
            while (!(FileSystem.EOF(freeHandle)))
            {
                FileSystem.FileGet(freeHandle, ref getread, 27);
                break;
            }
            int[] elemp = { freeHandle };
            FileSystem.FileClose(elemp);
            wmi = (wmireg)getread;
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff1); i12++)
            {
                if (Strings.Mid(wmi.ff1, i12, 1) == "*")
                {
                    turl[mpi + 2] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff1, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff2); i12++)
            {
                if (Strings.Mid(wmi.ff2, i12, 1) == "*")
                {
                    ym[mpi + 2] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff2, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff3); i12++)
            {
                if (Strings.Mid(wmi.ff3, i12, 1) == "*")
                {
                    yt[mpi + 2] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff3, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff4); i12++)
            {
                if (Strings.Mid(wmi.ff4, i12, 1) == "*")
                {
                    epp[mpi + 2] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff4, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff5); i12++)
            {
                if (Strings.Mid(wmi.ff5, i12, 1) == "*")
                {
                    plk[mpi + 2] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff5, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff6); i12++)
            {
                if (Strings.Mid(wmi.ff6, i12, 1) == "*")
                {
                     ppk[mpi + 2] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff6, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            pname = Process.GetProcesses();
            foreach (Process rkk in pname)
            {
                for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                {
                    if (rkk.ProcessName == procn.Items[iii].ToString())
                    {
                        rkk.Kill();
                    }
                }
            }
            // Folder dbl.Items[3] feeds slot 3 of every array by the same steps.
            freeHandle = FileSystem.FreeFile();
            getread = wmi;
            ss = freeHandle;
            FileSystem.FileOpen(ss, Application.StartupPath + "\\" + dbl.Items[3].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
            while (!(FileSystem.EOF(freeHandle)))
            {
                FileSystem.FileGet(freeHandle, ref getread, 27);
                break;
            }
            int[] mlefk = { freeHandle };
            FileSystem.FileClose(mlefk);
            wmi = (wmireg)getread;
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff1); i12++)
            {
                if (Strings.Mid(wmi.ff1, i12, 1) == "*")
                {
                    turl[mpi + 3] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff1, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff2); i12++)
            {
                if (Strings.Mid(wmi.ff2, i12, 1) == "*")
                {
                    ym[mpi + 3] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff2, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff3); i12++)
            {
                if (Strings.Mid(wmi.ff3, i12, 1) == "*")
                {
                    yt[mpi + 3] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff3, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff4); i12++)
            {
                if (Strings.Mid(wmi.ff4, i12, 1) == "*")
                {
                    epp[mpi + 3] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff4, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff5); i12++)
            {
                if (Strings.Mid(wmi.ff5, i12, 1) == "*")
                {
                    plk[mpi + 3] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff5, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff6); i12++)
            {
                if (Strings.Mid(wmi.ff6, i12, 1) == "*")
                {
                     ppk[mpi + 3] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff6, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            pname = Process.GetProcesses();
            foreach (Process rkk in pname)
            {
                for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                {
                    if (rkk.ProcessName == procn.Items[iii].ToString())
                    {
                        rkk.Kill();
                    }
                }
            }
            // The dbl.Items[3] file is opened and decoded again into the same slot 3, so slot 3
            // ends with the values of this second read. Taking getread before freeHandle here does
            // not change what is read.
            getread = wmi;
            freeHandle = FileSystem.FreeFile();
            ss = freeHandle;
            FileSystem.FileOpen(ss, Application.StartupPath + "\\" + dbl.Items[3].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
            while (!(FileSystem.EOF(freeHandle)))
            {
                FileSystem.FileGet(freeHandle, ref getread, 27);
                break;
            }
            int[] macd = { freeHandle };
            FileSystem.FileClose(macd);
            wmi = (wmireg)getread;
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff1); i12++)
            {
                if (Strings.Mid(wmi.ff1, i12, 1) == "*")
                {
                    turl[mpi + 3] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff1, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff2); i12++)
            {
                if (Strings.Mid(wmi.ff2, i12, 1) == "*")
                {
                    ym[mpi + 3] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff2, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff3); i12++)
            {
                if (Strings.Mid(wmi.ff3, i12, 1) == "*")
                {
                    yt[mpi + 3] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff3, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff4); i12++)
            {
                if (Strings.Mid(wmi.ff4, i12, 1) == "*")
                {
                    epp[mpi + 3] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff4, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff5); i12++)
            {
                if (Strings.Mid(wmi.ff5, i12, 1) == "*")
                {
                    plk[mpi + 3] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff5, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff6); i12++)
            {
                if (Strings.Mid(wmi.ff6, i12, 1) == "*")
                {
                     ppk[mpi + 3] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff6, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            pname = Process.GetProcesses();
            foreach (Process rkk in pname)
            {
                for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                {
                    if (rkk.ProcessName == procn.Items[iii].ToString())
                    {
                        rkk.Kill();
                    }
                }
            }
            // Folder dbl.Items[4] feeds slot 4 of every array by the same steps.
            freeHandle = FileSystem.FreeFile();
            getread = wmi;
            ss = freeHandle;
            FileSystem.FileOpen(ss, Application.StartupPath + "\\" + dbl.Items[4].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
            while (!(FileSystem.EOF(freeHandle)))
            {
                FileSystem.FileGet(freeHandle, ref getread, 27);
                break;
            }
            int[] macf = { freeHandle };
            FileSystem.FileClose(macf);
            wmi = (wmireg)getread;
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff1); i12++)
            {
                if (Strings.Mid(wmi.ff1, i12, 1) == "*")
                {
                    turl[mpi + 4] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff1, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff2); i12++)
            {
                if (Strings.Mid(wmi.ff2, i12, 1) == "*")
                {
                    ym[mpi + 4] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff2, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff3); i12++)
            {
                if (Strings.Mid(wmi.ff3, i12, 1) == "*")
                {
                    yt[mpi + 4] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff3, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff4); i12++)
            {
                if (Strings.Mid(wmi.ff4, i12, 1) == "*")
                {
                    epp[mpi + 4] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff4, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff5); i12++)
            {
                if (Strings.Mid(wmi.ff5, i12, 1) == "*")
                {
                    plk[mpi + 4] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff5, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff6); i12++)
            {
                if (Strings.Mid(wmi.ff6, i12, 1) == "*")
                {
                     ppk[mpi + 4] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff6, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            pname = Process.GetProcesses();
            foreach (Process rkk in pname)
            {
                for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                {
                    if (rkk.ProcessName == procn.Items[iii].ToString())
                    {
                        rkk.Kill();
                    }
                }
            }
            // Folders dbl.Items[5] to dbl.Items[8] follow the same steps in a loop. The loop index
            // doubles as the array slot, so slot k always comes from folder dbl.Items[k].
            for (int kkl = 5;kkl <= 8; kkl++)
            {
                freeHandle = FileSystem.FreeFile();
                getread = wmi;
                ss = freeHandle;
                FileSystem.FileOpen(ss, Application.StartupPath + "\\" + dbl.Items[kkl].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
                while (!(FileSystem.EOF(freeHandle)))
                {
                    FileSystem.FileGet(freeHandle, ref getread, 27);
                    break;
                }
                int[] kmacd = { freeHandle };
                FileSystem.FileClose(kmacd);
                // wmi is reused from pass to pass. A file already at EOF leaves the previous
                // folder's record in place, so its slot repeats the previous slot's values.
                wmi = (wmireg)getread;
                strCurrent = "";
                for (i12 = 1; i12 <= Strings.Len(wmi.ff1); i12++)
                {
                    if (Strings.Mid(wmi.ff1, i12, 1) == "*")
                    {
                        turl[kkl] = strCurrent;

                        strCurrent = "";
                    }
                    else
                    {
                        stringA = Strings.Mid(wmi.ff1, i12, 1);
                        i = Strings.Asc(stringA);
                        i = i - 54;
                        strCurrent = strCurrent + Strings.Chr(i).ToString();
                    }
                }
                strCurrent = "";
                for (i12 = 1; i12 <= Strings.Len(wmi.ff2); i12++)
                {
                    if (Strings.Mid(wmi.ff2, i12, 1) == "*")
                    {
                        ym[kkl] = strCurrent;

                        strCurrent = "";
                    }
                    else
                    {
                        stringA = Strings.Mid(wmi.ff2, i12, 1);
                        i = Strings.Asc(stringA);
                        i = i - 54;
                        strCurrent = strCurrent + Strings.Chr(i).ToString();
                    }
                }

                strCurrent = "";
                for (i12 = 1; i12 <= Strings.Len(wmi.ff3); i12++)
                {
                    if (Strings.Mid(wmi.ff3, i12, 1) == "*")
                    {
                        yt[kkl] = strCurrent;

                        strCurrent = "";
                    }
                    else
                    {
                        stringA = Strings.Mid(wmi.ff3, i12, 1);
                        i = Strings.Asc(stringA);
                        i = i - 54;
                        strCurrent = strCurrent + Strings.Chr(i).ToString();
                    }
                }

                strCurrent = "";
                for (i12 = 1; i12 <= Strings.Len(wmi.ff4); i12++)
                {
                    if (Strings.Mid(wmi.ff4, i12, 1) == "*")
                    {
                        epp[kkl] = strCurrent;

                        strCurrent = "";
                    }
                    else
                    {
                        stringA = Strings.Mid(wmi.ff4, i12, 1);
                        i = Strings.Asc(stringA);
                        i = i - 54;
                        strCurrent = strCurrent + Strings.Chr(i).ToString();
                    }
                }

                strCurrent = "";
                for (i12 = 1; i12 <= Strings.Len(wmi.ff5); i12++)
                {
                    if (Strings.Mid(wmi.ff5, i12, 1) == "*")
                    {
                        plk[kkl] = strCurrent;

                        strCurrent = "";
                    }
                    else
                    {
                        stringA = Strings.Mid(wmi.ff5, i12, 1);
                        i = Strings.Asc(stringA);
                        i = i - 54;
                        strCurrent = strCurrent + Strings.Chr(i).ToString();
                    }
                }

                strCurrent = "";
                for (i12 = 1; i12 <= Strings.Len(wmi.ff6); i12++)
                {
                    if (Strings.Mid(wmi.ff6, i12, 1) == "*")
                    {
                         ppk[kkl] = strCurrent;

                        strCurrent = "";
                    }
                    else
                    {
                        stringA = Strings.Mid(wmi.ff6, i12, 1);
                        i = Strings.Asc(stringA);
                        i = i - 54;
                        strCurrent = strCurrent + Strings.Chr(i).ToString();
                    }
                }
            }
            pname = Process.GetProcesses();
            foreach (Process rkk in pname)
            {
                for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                {
                    if (rkk.ProcessName == procn.Items[iii].ToString())
                    {
                        rkk.Kill();
                    }
                }
            }
            // Folder dbl.Items[9] feeds slot 9 of every array by the same steps.
            freeHandle = FileSystem.FreeFile();
            getread = wmi;
            ss = freeHandle;
            FileSystem.FileOpen(ss, Application.StartupPath + "\\" + dbl.Items[9].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
            while (!(FileSystem.EOF(freeHandle)))
            {
                FileSystem.FileGet(freeHandle, ref getread, 27);
                break;
            }
            int[] mif = { freeHandle };
            FileSystem.FileClose(mif);
            wmi = (wmireg)getread;
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff1); i12++)
            {
                if (Strings.Mid(wmi.ff1, i12, 1) == "*")
                {
                    turl[9] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff1, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff2); i12++)
            {
                if (Strings.Mid(wmi.ff2, i12, 1) == "*")
                {
                    ym[9] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff2, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff3); i12++)
            {
                if (Strings.Mid(wmi.ff3, i12, 1) == "*")
                {
                    yt[9] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff3, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff4); i12++)
            {
                if (Strings.Mid(wmi.ff4, i12, 1) == "*")
                {
                    epp[9] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff4, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff5); i12++)
            {
                if (Strings.Mid(wmi.ff5, i12, 1) == "*")
                {
                    plk[9] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff5, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff6); i12++)
            {
                if (Strings.Mid(wmi.ff6, i12, 1) == "*")
                {
                     ppk[9] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff6, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            pname = Process.GetProcesses();
            foreach (Process rkk in pname)
            {
                for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                {
                    if (rkk.ProcessName == procn.Items[iii].ToString())
                    {
                        rkk.Kill();
                    }
                }
            }
            // Folder dbl.Items[10] feeds slot 10 of every array by the same steps.
            freeHandle = FileSystem.FreeFile();
            getread = wmi;
            ss = freeHandle;
            FileSystem.FileOpen(ss, Application.StartupPath + "\\" + dbl.Items[10].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
            while (!(FileSystem.EOF(freeHandle)))
            {
                FileSystem.FileGet(freeHandle, ref getread, 27);
                break;
            }
            int[] miff = { freeHandle };
            FileSystem.FileClose(miff);
            wmi = (wmireg)getread;
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff1); i12++)
            {
                if (Strings.Mid(wmi.ff1, i12, 1) == "*")
                {
                    turl[10] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff1, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff2); i12++)
            {
                if (Strings.Mid(wmi.ff2, i12, 1) == "*")
                {
                    ym[10] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff2, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff3); i12++)
            {
                if (Strings.Mid(wmi.ff3, i12, 1) == "*")
                {
                    yt[10] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff3, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff4); i12++)
            {
                if (Strings.Mid(wmi.ff4, i12, 1) == "*")
                {
                    epp[10] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff4, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff5); i12++)
            {
                if (Strings.Mid(wmi.ff5, i12, 1) == "*")
                {
                    plk[10] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff5, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }

            strCurrent = "";
            for (i12 = 1; i12 <= Strings.Len(wmi.ff6); i12++)
            {
                if (Strings.Mid(wmi.ff6, i12, 1) == "*")
                {
                     ppk[10] = strCurrent;

                    strCurrent = "";
                }
                else
                {
                    stringA = Strings.Mid(wmi.ff6, i12, 1);
                    i = Strings.Asc(stringA);
                    i = i - 54;
                    strCurrent = strCurrent + Strings.Chr(i).ToString();
                }
            }
            pname = Process.GetProcesses();
            foreach (Process rkk in pname)
            {
                for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                {
                    if (rkk.ProcessName == procn.Items[iii].ToString())
                    {
                        rkk.Kill();
                    }
                }
            }
            // Folders dbl.Items[11] to dbl.Items[17] fill slots 11 to 17 in a loop with the same
            // steps, completing all eighteen slots before the comparison.
            for (int kkl=11;kkl<=17; kkl++)
            {
                freeHandle = FileSystem.FreeFile();
                getread = wmi;
                ss = freeHandle;
                FileSystem.FileOpen(ss, Application.StartupPath + "\\" + dbl.Items[kkl].ToString() + "/" + dbl.Items[18].ToString(), OpenMode.Random, OpenAccess.Read, OpenShare.Default, Strings.Len(wmi));
                while (!(FileSystem.EOF(freeHandle)))
                {
                    FileSystem.FileGet(freeHandle, ref getread, 27);
                    break;
                }
                int[] kmiff = { freeHandle };
                FileSystem.FileClose(kmiff);
                strCurrent = "";
                wmi = (wmireg)getread;
                strCurrent = "";
                for (i12 = 1; i12 <= Strings.Len(wmi.ff1); i12++)
                {
                    if (Strings.Mid(wmi.ff1, i12, 1) == "*")
                    {
                        turl[kkl] = strCurrent;

                        strCurrent = "";
                    }
                    else
                    {
                        stringA = Strings.Mid(wmi.ff1, i12, 1);
                        i = Strings.Asc(stringA);
                        i = i - 54;
                        strCurrent = strCurrent + Strings.Chr(i).ToString();
                    }
                }
                strCurrent = "";
                for (i12 = 1; i12 <= Strings.Len(wmi.ff2); i12++)
                {
                    if (Strings.Mid(wmi.ff2, i12, 1) == "*")
                    {
                        ym[kkl] = strCurrent;

                        strCurrent = "";
                    }
                    else
                    {
                        stringA = Strings.Mid(wmi.ff2, i12, 1);
                        i = Strings.Asc(stringA);
                        i = i - 54;
                        strCurrent = strCurrent + Strings.Chr(i).ToString();
                    }
                }

                strCurrent = "";
                for (i12 = 1; i12 <= Strings.Len(wmi.ff3); i12++)
                {
                    if (Strings.Mid(wmi.ff3, i12, 1) == "*")
                    {
                        yt[kkl] = strCurrent;

                        strCurrent = "";
                    }
                    else
                    {
                        stringA = Strings.Mid(wmi.ff3, i12, 1);
                        i = Strings.Asc(stringA);
                        i = i - 54;
                        strCurrent = strCurrent + Strings.Chr(i).ToString();
                    }
                }

                strCurrent = "";
                for (i12 = 1; i12 <= Strings.Len(wmi.ff4); i12++)
                {
                    if (Strings.Mid(wmi.ff4, i12, 1) == "*")
                    {
                        epp[kkl] = strCurrent;

                        strCurrent = "";
                    }
                    else
                    {
                        stringA = Strings.Mid(wmi.ff4, i12, 1);
                        i = Strings.Asc(stringA);
                        i = i - 54;
                        strCurrent = strCurrent + Strings.Chr(i).ToString();
                    }
                }

                strCurrent = "";
                for (i12 = 1; i12 <= Strings.Len(wmi.ff5); i12++)
                {
                    if (Strings.Mid(wmi.ff5, i12, 1) == "*")
                    {
                        plk[kkl] = strCurrent;

                        strCurrent = "";
                    }
                    else
                    {
                        stringA = Strings.Mid(wmi.ff5, i12, 1);
                        i = Strings.Asc(stringA);
                        i = i - 54;
                        strCurrent = strCurrent + Strings.Chr(i).ToString();
                    }
                }

                strCurrent = "";
                for (i12 = 1; i12 <= Strings.Len(wmi.ff6); i12++)
                {
                    if (Strings.Mid(wmi.ff6, i12, 1) == "*")
                    {
                         ppk[kkl] = strCurrent;

                        strCurrent = "";
                    }
                    else
                    {
                        stringA = Strings.Mid(wmi.ff6, i12, 1);
                        i = Strings.Asc(stringA);
                        i = i - 54;
                        strCurrent = strCurrent + Strings.Chr(i).ToString();
                    }
                }
            }
            // Slots 1 to 17 of turl must each equal slot 0. Every differing slot writes its own
            // log entry and runs its own pass that ends this program's processes, so a file that
            // differs in several fields produces several entries.
            for (int kkl=1; kkl<=17; kkl++) {
                if (turl[0] != turl[kkl])
                {
                    File.AppendAllText(Application.StartupPath + "\\log.txt", System.DateTime.Now + "Code:934");
                    pname = Process.GetProcesses();
                    foreach (Process rkk in pname)
                    {
                        if ((rkk.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower()))
                        {
                            rkk.Kill();
                        }
                    }
                }
            }
            // The ym values must also agree across all files. These are the ff2 tokens, and the
            // reference copy of them also sits in yg.Tag for the size check.
            for (int kkl = 1; kkl <= 17; kkl++)
            {
                if (ym[0] != ym[kkl])
                {
                    File.AppendAllText(Application.StartupPath + "\\log.txt", System.DateTime.Now + "Code:945");
                    pname = Process.GetProcesses();
                    foreach (Process rkk in pname)
                    {
                        if ((rkk.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower()))
                        {
                            rkk.Kill();
                        }
                    }
                }
            }
            // yt, epp, plk and ppk are checked here and in the next three loops the same way. Each
            // loop writes its own marker to log.txt, so the log shows which field disagreed.
            for (int kkl = 1; kkl <= 17; kkl++)
            {
                if (yt[0] != yt[kkl])
                {
                    File.AppendAllText(Application.StartupPath + "\\log.txt", System.DateTime.Now + "Code:956");
                    pname = Process.GetProcesses();
                    foreach (Process rkk in pname)
                    {
                        if ((rkk.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower()))
                        {
                            rkk.Kill();
                        }
                    }
                }
            }
            for (int kkl = 1; kkl <= 17; kkl++)
            {
                if (epp[0] != epp[kkl])
                {
                    File.AppendAllText(Application.StartupPath + "\\log.txt", System.DateTime.Now + "Code:967");
                    pname = Process.GetProcesses();
                    foreach (Process rkk in pname)
                    {
                        if ((rkk.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower()))
                        {
                            rkk.Kill();
                        }
                    }
                }
            }
            for (int kkl = 1; kkl <= 17; kkl++)
            {
                if (plk[0] != plk[kkl])
                {
                    File.AppendAllText(Application.StartupPath + "\\log.txt", System.DateTime.Now + "Code:978");
                    pname = Process.GetProcesses();
                    foreach (Process rkk in pname)
                    {
                        if ((rkk.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower()))
                        {
                            rkk.Kill();
                        }
                    }
                }
            }
            for (int kkl = 1; kkl <= 17; kkl++)
            {
                if (ppk[0] != ppk[kkl])
                {
                    File.AppendAllText(Application.StartupPath + "\\log.txt", System.DateTime.Now + "Code:989");
                    pname = Process.GetProcesses();
                    foreach (Process rkk in pname)
                    {
                        if ((rkk.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower()))
                        {
                            rkk.Kill();
                        }
                    }
                }
            }
            pname = Process.GetProcesses();
            foreach (Process rkk in pname)
            {
                for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                {
                    if (rkk.ProcessName == procn.Items[iii].ToString())
                    {
                        rkk.Kill();
                    }
                }
            }
            // Fewer than three yg entries means ff1 in the first file held no '*'-terminated token
            // longer than four characters. yg.Items[1] and [2], which are read below, would then
            // be absent, so the program's processes are ended first.
            if (yg.Items.Count < 3)
            {
                File.AppendAllText(Application.StartupPath + "\\log.txt", System.DateTime.Now + "Code:1009");
                pname = Process.GetProcesses();
                foreach (Process rkk in pname)
                {
                    if ((rkk.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower()))
                    {
                        rkk.Kill();
                    }
                }
            }
            imdate = default(DateTime);
            qtime = null;
            qldate = null;
            // The executable's last write time is converted to the India Standard Time zone and
            // formatted as yyyyMMddHHmmss, giving a 14-digit string to compare with yg.Items[2].
            // FindSystemTimeZoneById throws if that zone id is not known on the machine. The
            // unconverted local time stays in imdate for the per-file checks below.
            imdate = File.GetLastWriteTime(Application.ExecutablePath);
            currenttime = TimeZoneInfo.ConvertTime(imdate, TimeZoneInfo.FindSystemTimeZoneById("India Standard Time"));
            qtime = Convert.ToDateTime(currenttime).ToString("yyyyMMddHHmmss");
            // The field up decides whether the timestamp, write-time and size checks run. When up
            // is true, all of them are skipped and the code goes straight to reading the
            // identifier.
            if (up == false)
            {
                // An exact match passes. Otherwise both strings are compared with their last two
                // characters, the seconds, removed. Two values equal except for ending in 45 and
                // 59 therefore pass. A difference in the minute or anything earlier logs both
                // values and ends the program's processes.
                if (qtime != yg.Items[2].ToString())
                {
                    if (Strings.Mid(qtime, 1, Strings.Len(qtime) - 2) != Strings.Mid(yg.Items[2].ToString(), 1, Strings.Len(yg.Items[2]) - 2))
                    {
                        File.AppendAllText(Application.StartupPath + "\\log.txt", System.DateTime.Now + "Code:1025" + qtime + "000" + yg.Items[2]);
                        pname = Process.GetProcesses();
                        foreach (Process rkk in pname)
                        {
                            if ((rkk.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower()))
                            {
                                rkk.Kill();
                            }
                        }
                    }
                }
                // Each record file's last write time must equal the executable's exactly, in local
                // time, so a record file written later fails. This is why the mismatch path near
                // the end sets these times back to imdate after appending to the files.
                for (i12 = 0; i12 <= 17; i12++)
                {
                    if (File.GetLastWriteTime(Application.StartupPath + "\\" + dbl.Items[i12].ToString() + "\\" + dbl.Items[18].ToString()) != imdate)
                    {
                        File.AppendAllText(Application.StartupPath + "\\log.txt", System.DateTime.Now.ToString() + "Code:1035");
                        pname = Process.GetProcesses();
                        foreach (Process rkk in pname)
                        {
                            if ((rkk.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower()))
                            {
                                rkk.Kill();
                            }
                        }
                    }
                }
                pname = Process.GetProcesses();
                foreach (Process rkk in pname)
                {
                    for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                    {
                        if (rkk.ProcessName == procn.Items[iii].ToString())
                        {
                            rkk.Kill();
                        }
                    }
                }
                // Sets write, access and creation times to now on the dbl.Items[19] file in each
                // of the eighteen folders. These are different files from the dbl.Items[18]
                // records checked above, whose times are left alone here.
                for (i12 = 0; i12 <= 17; i12++)
                {
                    File.SetLastWriteTime(Application.StartupPath + "\\" + dbl.Items[i12].ToString() + "\\" + dbl.Items[19].ToString(), System.DateTime.Now);
                    File.SetLastAccessTime(Application.StartupPath + "\\" + dbl.Items[i12].ToString() + "\\" + dbl.Items[19].ToString(), System.DateTime.Now);
                    File.SetCreationTime(Application.StartupPath + "\\" + dbl.Items[i12].ToString() + "\\" + dbl.Items[19].ToString(), System.DateTime.Now);
                }
                pname = Process.GetProcesses();
                foreach (Process rkk in pname)
                {
                    for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                    {
                        if (rkk.ProcessName == procn.Items[iii].ToString())
                        {
                            rkk.Kill();
                        }
                    }
                }
                // The executable's size in bytes must equal the number decoded from ff2 and kept
                // in yg.Tag. long.Parse throws FormatException when that token is not a whole
                // number, so a malformed ff2 ends Load with an exception instead of a log entry.
                fff = new FileInfo(Application.ExecutablePath);
                if (fff.Length != long.Parse(yg.Tag.ToString()))
                {
                    File.AppendAllText(Application.StartupPath + "\\log.txt", System.DateTime.Now + "Code:1074");
                    pname = Process.GetProcesses();
                    foreach (Process rkk in pname)
                    {
                        if ((rkk.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower()))
                        {
                            rkk.Kill();
                        }
                    }
                }
            }
            // For the "c" flag, three identifiers are appended to yg as items 3, 4 and 5. The WMI
            // query texts and property names come from dbl items 22 to 25 and 34, so which classes
            // are read depends on that list.
            if (yg.Items[1].ToString() == "c")
            {
                pinno = "";
                pinyes = "";
                searcher = new ManagementObjectSearcher(dbl.Items[22].ToString());
                queryCollection = searcher.Get();
                // Every returned object overwrites pinno, so the last object's value wins. With no
                // objects, pinno stays empty and becomes "0". Spaces are then removed so no blanks
                // reach the digit steps later.
                foreach (ManagementObject queryObj in queryCollection)
                {
                    pinno = queryObj[dbl.Items[23].ToString()].ToString();
                }
                searcher.Dispose();
                searcher = null;
                if (string.IsNullOrEmpty(pinno))
                {
                    pinno = "0";
                }
                pinno = Strings.Replace(pinno, " ", "", 1, -1, CompareMethod.Binary);
                yg.Items.Add(pinno);

                ManagementObjectSearcher search = new ManagementObjectSearcher(dbl.Items[24].ToString());
                // The second query stops at the first object whose property reads without an
                // exception. An exception sets pinyes to empty and moves on to the next object. If
                // no object gives a value, the query in dbl.Items[34] is tried with the same
                // property name.
                foreach (ManagementObject queryObj in search.Get())
                {
                    try
                    {
                        pinyes = queryObj[dbl.Items[25].ToString()].ToString();
                        break;
                    }
                    catch (Exception ex)
                    {
                        pinyes = "";
                    }
                }
                if (string.IsNullOrEmpty(pinyes))
                {
                    ManagementObjectSearcher searchers = new ManagementObjectSearcher(dbl.Items[34].ToString());
                    foreach (ManagementObject queryObj in searchers.Get())
                    {
                        try
                        {
                            pinyes = queryObj[dbl.Items[25].ToString()].ToString();
                            break;
                        }
                        catch (Exception ex)
                        {
                            pinyes = "";
                        }
                    }
                }
                // An empty result becomes "0", which the later steps read as "no identifier".
                // After spaces are removed and the value is trimmed, values longer than 25
                // characters are passed through gethhnumber before being stored as item 4.
                if (string.IsNullOrEmpty(pinyes))
                {
                    pinyes = "0";
                }
                pinyes = Strings.Replace(pinyes, " ", "", 1, -1, CompareMethod.Binary);
                pinyes = Strings.Trim(pinyes);
                if (pinyes.Length > 25)
                {
                    pinyes = gethhnumber(pinyes);
                }
                yg.Items.Add(pinyes);
                // Only when both WMI values are "0" is a volume serial number looked up for item
                // 5. Otherwise item 5 is the literal "0".
                if (pinno == "0" && pinyes == "0")
                {
                    // The type array is indexed by the Win32_LogicalDisk DriveType number, so
                    // index 3 is "LocalDisk". drname ends as the last local disk in the leading
                    // run of local drives. With C: and D: local and E: optical it becomes "D:\".
                    // If the first drive listed is not local, the loop breaks at once and drname
                    // stays null.
                    string[] drivetype = { "Unknown", "NoRootDirectory", "RemoveableDisk", "LocalDisk", "NetworkDrive", "CompactDisk", "RamDisk" };
                    string[] logicaldrive;
                    string drname = null;
                    string drobj = null;
                    logicaldrive = System.Environment.GetLogicalDrives();
                    foreach (string hd in logicaldrive)
                    {
                        drobj = hd;
                        // Substring(0, 2) turns a root such as "C:\" into "C:", the key form used
                        // in the object path Win32_LogicalDisk='C:'.
                        string st = "Win32_LogicalDisk='" + drobj.Substring(0, 2) + "'";
                        ManagementObject disk = new ManagementObject(st);
                        if (drivetype[Convert.ToInt32(disk["DriveType"].ToString())] == "LocalDisk")
                        {
                            drname = drobj.ToString();
                        }
                        else
                        {
                            break;
                        }
                    }
                    string[] logicaldrives;
                    string[] drivetypes = { "Unknown", "NoRootDirectory", "RemoveableDisk", "LocalDisk", "NetworkDrive", "CompactDisk", "RamDisk" };
                    logicaldrives = System.Environment.GetLogicalDrives();
                    bool serialFound = false;
                    // The second pass finds the drive equal to drname, adds its non-null
                    // VolumeSerialNumber to yg and stops. If no drive matches, or the serial is
                    // null, this branch adds nothing to yg.
                    foreach (string hd in logicaldrives)
                    {
                        drobj = hd;
                        string sts = "Win32_LogicalDisk='" + drobj.Substring(0, 2) + "'";
                        ManagementObject disk = new ManagementObject(sts);
                        if (drobj.ToString() == drname)
                        {
                            foreach (PropertyData dtrd in disk.Properties)
                            {
                                if (dtrd.Value != null)
                                {
                                    if ((dtrd.Name == "VolumeSerialNumber"))
                                    {
                                        yg.Items.Add(dtrd.Value.ToString());
                                        serialFound = true;
                                        break;
                                    }
                                }
                            }
                        }
                        if (serialFound)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    yg.Items.Add("0");                    
                }
                pname = Process.GetProcesses();
                foreach (Process rkk in pname)
                {
                    for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                    {
                        if (rkk.ProcessName == procn.Items[iii].ToString())
                        {
                            rkk.Kill();
                        }
                    }
                }
            }
            else if (yg.Items[1].ToString() == "p")
            {
                // For the "p" flag, the first ready removable drive is used. drf is cleared and
                // refilled with roots such as "E:\", and selecting index 0 makes drf.Text that
                // root. With no removable drive, the program's processes are ended.
                drf.Items.Clear();
                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    if (drive.IsReady)
                    {
                        if (drive.DriveType == DriveType.Removable)
                        {
                            drf.Items.Add(drive.Name);
                        }
                    }
                }
                if (drf.Items.Count > 0)
                {
                    drf.SelectedIndex = 0;

                }
                else
                {
                    File.AppendAllText(Application.StartupPath + "\\log.txt", System.DateTime.Now + "Code:1174");
                    pname = Process.GetProcesses();
                    foreach (Process rkk in pname)
                    {
                        if ((rkk.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower()))
                        {
                            rkk.Kill();
                        }
                    }
                }
                // TrimEnd turns "E:\" into "E:", the DeviceID form of a Win32_LogicalDisk. From
                // that logical disk the code follows related partitions to related disk drives.
                string removableDrive = drf.Text;
                // Looks up the ManagementObject for the logical disk
                ManagementObject driveLetterToPartition = new ManagementObject(
                    string.Format("Win32_LogicalDisk.DeviceID='{0}'",
                        removableDrive.TrimEnd(new char[] { '\\' })));

                // Navigate the ManagementObject to get Serial number
                string deviceId;
                string[] splitDeviceId;
                string usbSerialNumber = "";
                foreach (ManagementObject partition in driveLetterToPartition.GetRelated("Win32_DiskPartition"))
                {

                    foreach (ManagementObject drive in partition.GetRelated("Win32_DiskDrive"))
                    {
                        // For each related disk drive, every Win32_DiskDrive instance is listed
                        // again and matched by DeviceID to read its PnPDeviceID. The
                        // ApplicationException thrown below is not caught in this method, so Load
                        // ends with that exception.
                        ManagementClass mc = new ManagementClass("Win32_DiskDrive");
                        foreach (ManagementObject o in mc.GetInstances())
                        {
                            if (o["DeviceID"].ToString() == drive["DeviceID"].ToString())
                            {
                                deviceId = o["PnPDeviceID"].ToString();

                                // If the USB Device is an ejectable device then PnPDeviceID should start with USBSTOR
                                if (!deviceId.StartsWith("USBSTOR"))
                                    throw new ApplicationException(removableDrive + " doesn't appear to be USB Device");

                                // The second-to-last part of the PnPDeviceID is used as the serial number of the device
                                splitDeviceId = deviceId.Split("\\&".ToCharArray());
                                // For example, an id shaped like
                                // USBSTOR\DISK&VEN_X&PROD_Y&REV_1\ABC123&0 splits into seven
                                // parts, and ABC123 is taken. If several instances match, the last
                                // assignment wins. If none match, usbSerialNumber stays empty.
                                usbSerialNumber = splitDeviceId[splitDeviceId.Length - 2];
                            }
                        }                        
                    }
                }
                // Items 3 and 4 are "0" in this branch and the USB serial is item 5. The key steps
                // below use item 5 only when items 3 and 4 are both "0", so they use the serial.
                yg.Items.Add("0");

                yg.Items.Add("0");
                yg.Items.Add(usbSerialNumber);
            }
            else
            {
                // A flag other than "c" or "p", such as "na", is not accepted, and the program's
                // processes are ended.
                File.AppendAllText(Application.StartupPath + "\\log.txt", System.DateTime.Now + "Code:1211");
                pname = Process.GetProcesses();
                foreach (Process rkk in pname)
                {
                    if ((rkk.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower()))
                    {
                        rkk.Kill();
                    }
                }
            }
            pname = Process.GetProcesses();
            foreach (Process rkk in pname)
            {
                for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                {
                    if (rkk.ProcessName == procn.Items[iii].ToString())
                    {
                        rkk.Kill();
                    }
                }
            }
            // pg is rebuilt from empty. Its items are added in a fixed order, 0 to 6, and each
            // later item is derived from earlier ones, so the Add calls must stay in this order.
            pg.Items.Clear();
            // The prefix in yg.Items[0] must be exactly four characters, because each of its
            // characters is placed into pg.Items[0] below.
            if (Strings.Len(yg.Items[0]) != 4)
            {
                File.AppendAllText(Application.StartupPath + "\\log.txt", System.DateTime.Now + "Code:1229");
                pname = Process.GetProcesses();
                foreach (Process rkk in pname)
                {
                    if ((rkk.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower()))
                    {
                        rkk.Kill();
                    }
                }
            }
            // pg.Items[0] interleaves the four prefix characters with four digits. The first digit
            // is 1 for "c" and 2 otherwise. The next three are 0 or 1 for whether items 3, 4 and 5
            // are "0". For prefix ABCD, flag "c", item 3 set, item 4 "0" and item 5 set, it
            // becomes A1B1C0D1, eight characters.
            pg.Items.Add(Strings.Mid(yg.Items[0].ToString(), 1, 1));
            // The yg count is checked again here; this check ends processes without writing to
            // log.txt.
            if (yg.Items.Count < 3)
            {
                pname = Process.GetProcesses();
                foreach (Process rkk in pname)
                {
                    if ((rkk.ProcessName.ToLower() == Strings.Replace(Strings.Mid(Application.ExecutablePath, Application.ExecutablePath.LastIndexOf("\\") + 2).ToLower(), ".exe", "", 1, -1, CompareMethod.Binary).ToLower()))
                    {
                        rkk.Kill();
                    }
                }
            }
            if (yg.Items[1].ToString() == "c")
            {
                // Adding an int to a string in C# appends the int's decimal text, so this appends
                // the character 1.
                pg.Items[0] = pg.Items[0].ToString() + 1;
            }
            else
            {
                pg.Items[0] = pg.Items[0].ToString() + 2;
            }
            // pg.Items[0] is typed as object, and object plus string compiles to string
            // concatenation, so the next prefix character is appended.
            pg.Items[0] = pg.Items[0] + Strings.Mid(yg.Items[0].ToString(), 2, 1);
            if (yg.Items[3].ToString() == "0")
            {
                pg.Items[0] = pg.Items[0].ToString() + 0;
            }
            else
            {
                pg.Items[0] = pg.Items[0].ToString() + 1;
            }
            pg.Items[0] = pg.Items[0] + Strings.Mid(yg.Items[0].ToString(), 3, 1);
            if (yg.Items[4].ToString() == "0")
            {
                pg.Items[0] = pg.Items[0].ToString() + 0;
            }
            else
            {
                pg.Items[0] = pg.Items[0].ToString() + 1;
            }
            pg.Items[0] = pg.Items[0] + Strings.Mid(yg.Items[0].ToString(), 4, 1);
            if (yg.Items[5].ToString() == "0")
            {
                pg.Items[0] = pg.Items[0].ToString() + 0;
            }
            else
            {
                pg.Items[0] = pg.Items[0].ToString() + 1;
            }
            String tsbtra = null;
            String atma = "";
            // The source is chosen from the identifiers: items 3 and 4 joined when both are set,
            // whichever one is set when only one is, and item 5 when both are "0".
            if (yg.Items[3].ToString() == "0" && yg.Items[4].ToString() == "0")
            {
                tsbtra = yg.Items[5].ToString();
            }
            else if (yg.Items[3].ToString() == "0" && yg.Items[4].ToString() != "0")
            {
                tsbtra = yg.Items[4].ToString();
            }
            else if (yg.Items[3].ToString() != "0" && yg.Items[4].ToString() == "0")
            {
                tsbtra = yg.Items[3].ToString();
            }
            else if (yg.Items[3].ToString() != "0" && yg.Items[4].ToString() != "0")
            {
                tsbtra = yg.Items[3].ToString() + yg.Items[4].ToString();
            }
            // First pass: digits are kept, and every other character is replaced by its character
            // code in decimal, so "A1" becomes "651".
            for (i12 = 1; i12 <= Strings.Len(tsbtra); i12++)
            {
                String vlt = null;
                vlt = Strings.Mid(tsbtra, i12, 1);
                if (Information.IsNumeric(vlt) == false)
                {
                    vlt = Strings.Asc(vlt).ToString();
                }
                atma = atma + vlt;
            }
            tsbtra = atma;
            atma = "";
            // Second pass: character i is paired with character Len minus i, except the last
            // character, which is paired with the first. The two digit values plus 2 are appended
            // as decimal text. For "651": 6+5+2=13, 5+6+2=13, and 1+6+2=9, giving "13139".
            for (i12 = 1; i12 <= Strings.Len(tsbtra); i12++)
            {
                String vlt = null;
                String wlt = null;
                vlt = Strings.Mid(tsbtra, i12, 1);
                if (i12 == Strings.Len(tsbtra))
                {
                    wlt = Strings.Mid(tsbtra, 1, 1);
                }
                else
                {
                    wlt = Strings.Mid(tsbtra, Strings.Len(tsbtra) - i12, 1);
                }
                atma = atma + (Conversion.Val(vlt) + Conversion.Val(wlt) + 2).ToString();
            }
            tsbtra = atma;
            // The digit sum of the result is put in front: 1+3+1+3+9=17, so "13139" becomes
            // "1713139".
            String aip = null;
            for (i12 = 1; i12 <= Strings.Len(tsbtra); i12++)
            {
                String vlt = null;
                vlt = Strings.Mid(tsbtra, i12, 1);
                aip = (Conversion.Val(aip) + Conversion.Val(vlt)).ToString();
            }
            atma = aip + atma;
            // This block, the next one and the while loop below all repeat one step: prefix the
            // current digit sum until the string has at least 16 characters. The example goes
            // "251713139", "32251713139", "3732251713139", "473732251713139", then
            // "58473732251713139" at 17 characters.
            if (Strings.Len(atma) < 16)
            {
                tsbtra = atma;
                String atta = null;
                for (i12 = 1; i12 <= Strings.Len(tsbtra); i12++)
                {
                    String vlt = null;
                    vlt = Strings.Mid(tsbtra, i12, 1);
                    atta = (Conversion.Val(atta) + Conversion.Val(vlt)).ToString();
                }
                atma = atta + atma;
            }
            if (Strings.Len(atma) < 16)
            {
                tsbtra = atma;
                String atta = null;
                for (i12 = 1; i12 <= Strings.Len(tsbtra); i12++)
                {
                    String vlt = null;
                    vlt = Strings.Mid(tsbtra, i12, 1);
                    atta = (Conversion.Val(atta) + Conversion.Val(vlt)).ToString();
                }
                atma = atta + atma;
            }
            pname = Process.GetProcesses();
            foreach (Process rkk in pname)
            {
                for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                {
                    if (rkk.ProcessName == procn.Items[iii].ToString())
                    {
                        rkk.Kill();
                    }
                }
            }
            while (Strings.Len(atma) < 16)
            {
                tsbtra = atma;
                String atta = null;
                for (i12 = 1; i12 <= Strings.Len(tsbtra); i12++)
                {
                    String vlt = null;
                    vlt = Strings.Mid(tsbtra, i12, 1);
                    atta = (Conversion.Val(atta) + Conversion.Val(vlt)).ToString();
                }
                atma = atta + atma;
            }
            // Only the first 16 characters are kept, so the example ends as "5847373225171313" and
            // is stored as pg.Items[1].
            atma = Strings.Mid(atma, 1, 16);
            pg.Items.Add(atma);
            // pg.Items[2] is built from the same source by the same steps, except that the pair
            // sums add 5 instead of 2 and the target length is 12.
            String tsbk = null;
            String atmk = "";
            if (yg.Items[3].ToString() == "0" && yg.Items[4].ToString() == "0")
            {
                tsbk = yg.Items[5].ToString();
            }
            else if (yg.Items[3].ToString() == "0" && yg.Items[4].ToString() != "0")
            {
                tsbk = yg.Items[4].ToString();
            }
            else if (yg.Items[3].ToString() != "0" && yg.Items[4].ToString() == "0")
            {
                tsbk = yg.Items[3].ToString();
            }
            else if (yg.Items[3].ToString() != "0" && yg.Items[4].ToString() != "0")
            {
                tsbk = yg.Items[3].ToString() + yg.Items[4].ToString();
            }
            for (i12 = 1; i12 <= Strings.Len(tsbk); i12++)
            {
                String vlt = null;
                vlt = Strings.Mid(tsbk, i12, 1);
                if (Information.IsNumeric(vlt) == false)
                {
                    vlt = Strings.Asc(vlt).ToString();
                }
                atmk = atmk + vlt;
            }
            tsbk = atmk;
            atmk = "";
            for (i12 = 1; i12 <= Strings.Len(tsbk); i12++)
            {
                String vlt = null;
                String wlt = null;
                vlt = Strings.Mid(tsbk, i12, 1);
                if (i12 == Strings.Len(tsbk))
                {
                    wlt = Strings.Mid(tsbk, 1, 1);
                }
                else
                {
                    wlt = Strings.Mid(tsbk, Strings.Len(tsbk) - i12, 1);
                }
                // With "651" the pairs give 16, 16 and 12, so "161612". Prefixing digit sums then
                // gives "17161612", "2517161612" and "322517161612", exactly 12 characters, which
                // the truncation keeps whole.
                atmk = atmk + (Conversion.Val(vlt) + Conversion.Val(wlt) + 5).ToString();
            }
            tsbk = atmk;
            String aipk = null;
            for (i12 = 1; i12 <= Strings.Len(tsbk); i12++)
            {
                String vlt = null;
                vlt = Strings.Mid(tsbk, i12, 1);
                aipk = (Conversion.Val(aipk) + Conversion.Val(vlt)).ToString();
            }
            atmk = aipk + atmk;
            if (Strings.Len(atmk) < 12)
            {
                tsbk = atmk;
                String attk = null;
                for (i12 = 1; i12 <= Strings.Len(tsbk); i12++)
                {
                    String vlt = null;
                    vlt = Strings.Mid(tsbk, i12, 1);
                    attk = (Conversion.Val(attk) + Conversion.Val(vlt)).ToString();
                }
                atmk = attk + atmk;
            }
            if (Strings.Len(atmk) < 12)
            {
                tsbk = atmk;
                String attk = null;
                for (i12 = 1; i12 <= Strings.Len(tsbk); i12++)
                {
                    String vlt = null;
                    vlt = Strings.Mid(tsbk, i12, 1);
                    attk = (Conversion.Val(attk) + Conversion.Val(vlt)).ToString();
                }
                atmk = attk + atmk;
            }
            pname = Process.GetProcesses();
            foreach (Process rkk in pname)
            {
                for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                {
                    if (rkk.ProcessName == procn.Items[iii])
                    {
                        rkk.Kill();
                    }
                }
            }
            while (Strings.Len(atmk) < 12)
            {
                tsbk = atmk;
                String attk = null;
                for (i12 = 1; i12 <= Strings.Len(tsbk); i12++)
                {
                    String vlt = null;
                    vlt = Strings.Mid(tsbk, i12, 1);
                    attk = (Conversion.Val(attk) + Conversion.Val(vlt)).ToString();
                }
                atmk = attk + atmk;
            }
            atmk = Strings.Mid(atmk, 1, 12);
            pg.Items.Add(atmk);
            // pg.Items[0] is read as four two-digit chunks, and each chunk becomes one character.
            // Conversion.Val reads leading digits only, so a chunk such as "A1" counts as 0.
            // Values up to 57 get 65 added and values 58 to 64 get 12 added; results from 91 to 96
            // then get 15 more, skipping the symbols between Z and a. Chunk 12 gives 77, "M"; 30
            // gives 95, then 110, "n"; 60 gives 72, "H".
            int vmj = 1;
            String onp = null;
            for (i12 = 1; i12 <= 4; i12++)
            {
                String kmo = null;
                kmo = Strings.Mid(pg.Items[0].ToString(), vmj, 2);
                vmj = vmj + 2;
                if (Conversion.Val(kmo) > 57 && Conversion.Val(kmo) < 65)
                {
                    kmo = (Conversion.Val(kmo) + 12).ToString();
                }
                else if (Conversion.Val(kmo) < 65)
                {
                    kmo = (Conversion.Val(kmo) + 65).ToString();
                }
                if (Conversion.Val(kmo) > 90 && Conversion.Val(kmo) < 97)
                {
                    kmo = (Conversion.Val(kmo) + 15).ToString();
                }
                onp = onp + Strings.Chr(int.Parse(kmo));
            }
            pname = Process.GetProcesses();
            foreach (Process rkk in pname)
            {
                for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                {
                    if (rkk.ProcessName == procn.Items[iii].ToString())
                    {
                        rkk.Kill();
                    }
                }
            }
            // Every mapped value lies in 65 to 90 or 97 to 122; the highest two-digit chunk, 99,
            // gives "c". Upper-casing therefore leaves only letters A to Z. This item is
            // pg.Items[3].
            pg.Items.Add(onp.ToUpper());
            vmj = 1;
            onp = "";
            // pg.Items[1], sixteen digits, gives eight letters as pg.Items[4]. In the example,
            // chunks 58, 47, 37, 32, 25, 17, 13 and 13 give F, p, f, a, Z, R, N and N, and
            // upper-casing gives FPFAZRNN.
            for (i12 = 1; i12 <= 8; i12++)
            {
                String kmo = null;
                kmo = Strings.Mid(pg.Items[1].ToString(), vmj, 2);
                vmj = vmj + 2;
                if (Conversion.Val(kmo) > 57 && Conversion.Val(kmo) < 65)
                {
                    kmo = (Conversion.Val(kmo) + 12).ToString();
                }
                else if (Conversion.Val(kmo) < 65)
                {
                    kmo = (Conversion.Val(kmo) + 65).ToString();
                }
                if (Conversion.Val(kmo) > 90 && Conversion.Val(kmo) < 97)
                {
                    kmo = (Conversion.Val(kmo) + 15).ToString();
                }
                onp = onp + Strings.Chr(int.Parse(kmo));
            }
            pg.Items.Add(onp.ToUpper());
            vmj = 1;
            onp = "";
            // pg.Items[2], twelve digits, gives six letters as pg.Items[5] by the same mapping.
            for (i12 = 1; i12 <= 6; i12++)
            {
                String kmo = null;
                kmo = Strings.Mid(pg.Items[2].ToString(), vmj, 2);
                vmj = vmj + 2;
                if (Conversion.Val(kmo) > 57 && Conversion.Val(kmo) < 65)
                {
                    kmo = (Conversion.Val(kmo) + 12).ToString();
                }
                else if (Conversion.Val(kmo) < 65)
                {
                    kmo = (Conversion.Val(kmo) + 65).ToString();
                }
                if (Conversion.Val(kmo) > 90 && Conversion.Val(kmo) < 97)
                {
                    kmo = (Conversion.Val(kmo) + 15).ToString();
                }
                onp = onp + Strings.Chr(int.Parse(kmo));
            }
            pname = Process.GetProcesses();
            foreach (Process rkk in pname)
            {
                for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                {
                    if (rkk.ProcessName == procn.Items[iii])
                    {
                        rkk.Kill();
                    }
                }
            }
            pg.Items.Add(onp.ToUpper());
            // In pg.Items[3], the third letter is replaced by its lower-case character code plus
            // 50. Letters a to z are 97 to 122, so the number always has three digits, 147 to 172.
            // The four letters become six characters: ABCD becomes AB149D.
            String uijs = null;
            uijs = "";
            String ui = "";
            ui = pg.Items[3].ToString();
            uijs = Strings.Mid(ui, 3, 1);
            uijs = uijs.ToLower();
            uijs = Strings.Asc(uijs).ToString();
            pg.Items[3] = Strings.Mid(ui, 1, 2);
            pg.Items[3] = pg.Items[3].ToString() + (Conversion.Val(uijs) + 50);
            pg.Items[3] = pg.Items[3] + Strings.Mid(ui, 4, 1);
            uijs = "";
            ui = "";
            // pg.Items[4] gets the same change twice: first its third letter, making ten
            // characters, then the ninth character of that result, which is the original seventh
            // letter, making twelve. FPFAZRNN becomes FP152AZRNN and then FP152AZR160N.
            ui = pg.Items[4].ToString();
            uijs = Strings.Mid(ui, 3, 1);
            uijs = uijs.ToLower();
            uijs = Strings.Asc(uijs).ToString();
            pg.Items[4] = Strings.Mid(ui, 1, 2);
            pg.Items[4] = pg.Items[4].ToString() + (Conversion.Val(uijs) + 50);
            pg.Items[4] = pg.Items[4] + Strings.Mid(ui, 4);
            uijs = "";
            ui = "";
            ui = pg.Items[4].ToString();
            uijs = Strings.Mid(ui, 9, 1);
            uijs = uijs.ToLower();
            uijs = Strings.Asc(uijs).ToString();
            pg.Items[4] = Strings.Mid(ui, 1, 8);
            pg.Items[4] = pg.Items[4].ToString() + (Conversion.Val(uijs) + 50);
            pg.Items[4] = pg.Items[4] + Strings.Mid(ui, 10);
            uijs = "";
            ui = "";
            // pg.Items[5] has its third letter replaced the same way, growing from six to eight
            // characters.
            ui = pg.Items[5].ToString();
            uijs = Strings.Mid(ui, 3, 1);
            uijs = uijs.ToLower();
            uijs = Strings.Asc(uijs).ToString();
            pg.Items[5] = Strings.Mid(ui, 1, 2);
            pg.Items[5] = pg.Items[5].ToString() + (Conversion.Val(uijs) + 50);
            pg.Items[5] = pg.Items[5] + Strings.Mid(ui, 4);

            pname = Process.GetProcesses();
            foreach (Process rkk in pname)
            {
                for (iii = 0; iii <= (procn.Items.Count - 1); iii++)
                {
                    if (rkk.ProcessName == procn.Items[iii])
                    {
                        rkk.Kill();
                    }
                }
            }
            // pg.Items[6] is a 26-character string picked one character at a time from
            // pg.Items[3], [4] and [5]. Every position used lies inside their fixed lengths of 6,
            // 12 and 8. The pick order decides which key character each record-file check below
            // expects.
            pg.Items.Add(Strings.Mid(pg.Items[5].ToString(), 7, 1));
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[5].ToString(), 2, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[4].ToString(), 3, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[3].ToString(), 4, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[4].ToString(), 11, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[5].ToString(), 6, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[3].ToString(), 3, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[3].ToString(), 6, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[4].ToString(), 8, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[3].ToString(), 1, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[5].ToString(), 5, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[5].ToString(), 1, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[4].ToString(), 4, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[4].ToString(), 1, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[3].ToString(), 4, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[4].ToString(), 6, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[4].ToString(), 12, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[5].ToString(), 4, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[4].ToString(), 9, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[4].ToString(), 10, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[5].ToString(), 8, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[5].ToString(), 3, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[3].ToString(), 1, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[4].ToString(), 5, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[4].ToString(), 2, 1);
            pg.Items[6] = pg.Items[6].ToString() + Strings.Mid(pg.Items[4].ToString(), 7, 1);
            String sgg = null;
            // sbe and ssb have 54 slots each. For k from 0 to 25, sbe[k] is one character near the
            // end of a chosen record file, read as whole text. ssb[k] is character k+1 of
            // pg.Items[6].
            String[] sbe = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            String[] ssb = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[7].ToString() + "\\" + dbl.Items[18].ToString());
            // Strings.Mid started at the full length gives the last character. Length - 1 gives
            // the second-to-last and Length - 2 the third-to-last, as used for the other files
            // below.
            sbe[0] = Strings.Mid(sgg, sgg.Length, 1);
            sgg = pg.Items[6].ToString();
            ssb[0] = Strings.Mid(sgg, 1, 1);
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[4].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[1] = Strings.Mid(sgg, sgg.Length, 1);
            sgg = pg.Items[6].ToString();
            ssb[1] = Strings.Mid(sgg, 2, 1);
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[8].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[2] = Strings.Mid(sgg, sgg.Length - 1, 1);
            sgg = pg.Items[6].ToString();
            ssb[2] = Strings.Mid(sgg, 3, 1);
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[5].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[3] = Strings.Mid(sgg, sgg.Length - 1, 1);
            sgg = pg.Items[6].ToString();
            ssb[3] = Strings.Mid(sgg, 4, 1);
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[0].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[4] = Strings.Mid(sgg, sgg.Length - 1, 1);
            sgg = pg.Items[6].ToString();
            ssb[4] = Strings.Mid(sgg, 5, 1);
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[3].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[5] = Strings.Mid(sgg, sgg.Length - 2, 1);
            sgg = pg.Items[6].ToString();
            ssb[5] = Strings.Mid(sgg, 6, 1);
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[2].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[6] = Strings.Mid(sgg, sgg.Length, 1);
            sgg = pg.Items[6].ToString();
            ssb[6] = Strings.Mid(sgg, 7, 1);
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[14].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[7] = Strings.Mid(sgg, sgg.Length, 1);
            sgg = pg.Items[6].ToString();
            ssb[7] = Strings.Mid(sgg, 8, 1);
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[17].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[8] = Strings.Mid(sgg, sgg.Length - 1, 1);
            sgg = pg.Items[6].ToString();
            ssb[8] = Strings.Mid(sgg, 9, 1);

            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[10].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[9] = Strings.Mid(sgg, sgg.Length , 1);
            sgg = pg.Items[6].ToString();
            ssb[9] = Strings.Mid(sgg, 10, 1);

            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[1].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[10] = Strings.Mid(sgg, sgg.Length, 1);
            sgg = pg.Items[6].ToString();
            ssb[10] = Strings.Mid(sgg, 11, 1);

            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[11].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[11] = Strings.Mid(sgg, sgg.Length - 1, 1);
            sgg = pg.Items[6].ToString();
            ssb[11] = Strings.Mid(sgg, 12, 1);

            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[13].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[12] = Strings.Mid(sgg, sgg.Length - 1, 1);
            sgg = pg.Items[6].ToString();
            ssb[12] = Strings.Mid(sgg, 13, 1);

            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[12].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[13] = Strings.Mid(sgg, sgg.Length, 1);
            sgg = pg.Items[6].ToString();
            ssb[13] = Strings.Mid(sgg, 14, 1);

            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[9].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[14] = Strings.Mid(sgg, sgg.Length, 1);
            sgg = pg.Items[6].ToString();
            ssb[14] = Strings.Mid(sgg, 15, 1);

            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[15].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[15] = Strings.Mid(sgg, sgg.Length , 1);
            sgg = pg.Items[6].ToString();
            ssb[15] = Strings.Mid(sgg, 16, 1);

            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[6].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[16] = Strings.Mid(sgg, sgg.Length , 1);
            sgg = pg.Items[6].ToString();
            ssb[16] = Strings.Mid(sgg, 17, 1);

            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[16].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[17] = Strings.Mid(sgg, sgg.Length , 1);
            sgg = pg.Items[6].ToString();
            ssb[17] = Strings.Mid(sgg, 18, 1);

            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[5].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[18] = Strings.Mid(sgg, sgg.Length , 1);
            sgg = pg.Items[6].ToString();
            ssb[18] = Strings.Mid(sgg, 19, 1);

            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[0].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[19] = Strings.Mid(sgg, sgg.Length , 1);
            sgg = pg.Items[6].ToString();
            ssb[19] = Strings.Mid(sgg, 20, 1);

            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[3].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[20] = Strings.Mid(sgg, sgg.Length - 1, 1);
            sgg = pg.Items[6].ToString();
            ssb[20] = Strings.Mid(sgg, 21, 1);

            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[11].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[21] = Strings.Mid(sgg, sgg.Length, 1);
            sgg = pg.Items[6].ToString();
            ssb[21] = Strings.Mid(sgg, 22, 1);

            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[17].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[22] = Strings.Mid(sgg, sgg.Length, 1);
            sgg = pg.Items[6].ToString();
            ssb[22] = Strings.Mid(sgg, 23, 1);

            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[13].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[23] = Strings.Mid(sgg, sgg.Length, 1);
            sgg = pg.Items[6].ToString();
            ssb[23] = Strings.Mid(sgg, 24, 1);

            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[8].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[24] = Strings.Mid(sgg, sgg.Length, 1);
            sgg = pg.Items[6].ToString();
            ssb[24] = Strings.Mid(sgg, 25, 1);

            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[3].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[25] = Strings.Mid(sgg, sgg.Length, 1);
            sgg = pg.Items[6].ToString();
            // Mid without a length returns everything from position 26 on, which is just the last
            // character, because pg.Items[6] is 26 characters long.
            ssb[25] = Strings.Mid(sgg, 26);

            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[7].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[26] = Strings.Mid(sgg, sgg.Length - 1);

            // Each pair from 0 to 25 is compared, and any mismatch sets ssb[0] to "111". A Mid of
            // length 1 yields at most one character, so "111" can only come from a mismatch.
            // ssb[0] itself is compared here, before any later mismatch can overwrite it.
            if (ssb[0] != sbe[0])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[4].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[27] = Strings.Mid(sgg, sgg.Length - 1);
            if (ssb[1] != sbe[1])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[8].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[28] = Strings.Mid(sgg, sgg.Length - 2, 1);
            if (ssb[2] != sbe[2])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[5].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[29] = Strings.Mid(sgg, sgg.Length - 2, 1);
            if (ssb[3] != sbe[3])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[0].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[30] = Strings.Mid(sgg, sgg.Length - 2, 1);
            if (ssb[4] != sbe[4])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[3].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[31] = Strings.Mid(sgg, sgg.Length - 3, 1);
            if (ssb[5] != sbe[5])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[2].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[32] = Strings.Mid(sgg, sgg.Length - 1);
            if (ssb[6] != sbe[6])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[14].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[33] = Strings.Mid(sgg, sgg.Length - 1);
            if (ssb[7] != sbe[7])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[17].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[34] = Strings.Mid(sgg, sgg.Length - 2, 1);
            if (ssb[8] != sbe[8])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[10].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[35] = Strings.Mid(sgg, sgg.Length - 1);
            if (ssb[9] != sbe[9])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[1].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[36] = Strings.Mid(sgg, sgg.Length - 1);
            if (ssb[10] != sbe[10])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[11].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[37] = Strings.Mid(sgg, sgg.Length - 2, 1);
            if (ssb[11] != sbe[11])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[13].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[38] = Strings.Mid(sgg, sgg.Length - 2, 1);
            if (ssb[12] != sbe[12])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[12].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[39] = Strings.Mid(sgg, sgg.Length - 1);
            if (ssb[13] != sbe[13])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[9].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[40] = Strings.Mid(sgg, sgg.Length - 1);
            if (ssb[14] != sbe[14])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[15].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[41] = Strings.Mid(sgg, sgg.Length - 1);
            if (ssb[15] != sbe[15])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[6].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[42] = Strings.Mid(sgg, sgg.Length - 1);
            if (ssb[16] != sbe[16])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[16].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[43] = Strings.Mid(sgg, sgg.Length - 1);
            if (ssb[17] != sbe[17])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[5].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[44] = Strings.Mid(sgg, sgg.Length - 1);
            if (ssb[18] != sbe[18])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[0].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[45] = Strings.Mid(sgg, sgg.Length - 1);
            if (ssb[19] != sbe[19])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[3].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[46] = Strings.Mid(sgg, sgg.Length - 2, 1);
            if (ssb[20] != sbe[20])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[11].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[47] = Strings.Mid(sgg, sgg.Length - 1);
            if (ssb[21] != sbe[21])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[17].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[48] = Strings.Mid(sgg, sgg.Length - 1);
            if (ssb[22] != sbe[22])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[13].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[49] = Strings.Mid(sgg, sgg.Length - 1);
            if (ssb[23] != sbe[23])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[8].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[50] = Strings.Mid(sgg, sgg.Length - 1);
            if (ssb[24] != sbe[24])
            {
                ssb[0] = "111";
            }
            sgg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[3].ToString() + "\\" + dbl.Items[18].ToString());
            sbe[51] = Strings.Mid(sgg, sgg.Length - 1);
            if (ssb[25] != sbe[25])
            {
                ssb[0] = "111";
            }
            // After a mismatch, each record file not already ending in "0" gets a "0" appended.
            // Its write, access and creation times are then set back to imdate, so the
            // equal-write-time check near the start still passes on the next launch. The appended
            // "0" is what the last-character test below looks for.
            if (ssb[0] == "111")
            {
                for (i12 = 0; i12 <= 17; i12++)
                {
                    String hsghg = null;
                    hsghg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[i12].ToString() + "\\" + dbl.Items[18].ToString());
                    if (Strings.Mid(hsghg, hsghg.Length, 1) != "0")
                    {
                        System.IO.File.AppendAllText(Application.StartupPath + "\\" + dbl.Items[i12].ToString() + "\\" + dbl.Items[18].ToString(), "0");
                        System.IO.File.SetLastWriteTime(Application.StartupPath + "\\" + dbl.Items[i12].ToString() + "\\" + dbl.Items[18].ToString(), imdate);
                        System.IO.File.SetLastAccessTime(Application.StartupPath + "\\" + dbl.Items[i12].ToString() + "\\" + dbl.Items[18].ToString(), imdate);
                        System.IO.File.SetCreationTime(Application.StartupPath + "\\" + dbl.Items[i12].ToString() + "\\" + dbl.Items[18].ToString(), imdate);

                    }
                }
            }
            string kw = "";
            // When every character matched, any record file whose last character is not "0" sets
            // dmv to false and hides the register button. If all files end in "0", dmv keeps the
            // value it had before this method.
            if (ssb[0] != "111")
            {
                for (i12 = 0; i12 <= 17; i12++)
                {
                    String hsghg = null;
                    hsghg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[i12].ToString() + "\\" + dbl.Items[18].ToString());
                    if (Strings.Mid(hsghg, hsghg.Length, 1) != "0")
                    {
                        dmv = false;
                        barButtonRegister.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        kw = kw + hsghg;
                    }
                }
            }
            if (ssb[0] != "111")
            {
                // crk collects one character per record file. Strings.Mid is 1-based and
                // LastIndexOf is 0-based, so this takes the character just before the last '^': in
                // "ab^cd", index 2 selects "b". A start below 1, from a missing '^' or one at the
                // very start, makes Strings.Mid throw an ArgumentException.
                crk = "";
                for (i12 = 0; i12 <= 17; i12++)
                {
                    String hsghg = null;
                    hsghg = System.IO.File.ReadAllText(Application.StartupPath + "\\" + dbl.Items[i12].ToString() + "\\" + dbl.Items[18].ToString());
                    crk = crk + Strings.Mid(hsghg, hsghg.LastIndexOf("^"), 1);
                }
            }
            // Program.demo makes the demo or registered outcome visible outside this form.
            Program.demo = dmv;
            if (dmv == true)
            {
                // In demo mode, every row with is_demo='Yes' moves to the current year and keeps
                // its month, day and time of day, rebuilt with the database's DateSerial and
                // TimeValue functions. dbop.dml is called after the command is set, and then
                // gendmsre runs.
                OleDbCommand mmq = dbop.SetCommand("UPDATE inward_outward_mst SET inout_date = DateSerial(" + DateTime.Now.Year + ", Month(inout_date), Day(inout_date)) + TimeValue(inout_date) where is_demo='Yes'");
                bool sdf = dbop.dml();
                gendmsre();
            }
            else
            {
                // In registered mode, the characters gathered in crk are stored in dmvsrk.
                dmvsrk = crk;
            }
            // The window is maximized and a chart form is opened as an MDI child before getpagehit
            // runs. The demo dialog is modal, so the rest of Load waits until it closes.
            WindowState = FormWindowState.Maximized;
            new frmchart() { MdiParent = this }.Show();
            getpagehit();
            if (dmv)
            {
                new frmspc { StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false }
          .ShowDialog();
            }
            // The help form is shown once. isfirst is cleared and saved right after the dialog
            // closes, so later launches skip it.
            if (Properties.Settings.Default.isfirst)
            {
                XtraFormHelp f = new XtraFormHelp(this);
                f.ShowDialog();
                Properties.Settings.Default.isfirst = false;
                Properties.Settings.Default.Save();
            }
        }
    }
}
