/*
 * Declares, inside the frmspc form, a record layout of six fixed-length string fields and one
 * static string that starts out empty.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Management;
using System.Windows.Forms;
using System.Security.Cryptography;
namespace IOREG
{
    public partial class frmspc : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// The VBFixedString lengths add up to 470 characters (20 + 4×100 + 50), and Visual Basic
        /// file routines such as FilePut pad or cut each field to its stated length.
        /// </summary>
        public struct wmireg
        {
            [VBFixedString(20)]
            public string ff1;

            [VBFixedString(100)]
            public string ff2;

            [VBFixedString(100)]
            public string ff3;

            [VBFixedString(100)]
            public string ff4;

            [VBFixedString(100)]
            public string ff5;

            [VBFixedString(50)]
            public string ff6;
        }

        /// <summary>
        /// Being static, this one value is shared by every frmspc instance, and it starts as an
        /// empty string rather than null.
        /// </summary>
        public static string on_offstat = "";
    }
}
