/*
 * Gives the partial form class frmsetting one static integer that starts at zero.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IOREG
{
    public partial class frmsetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Being static, one value is shared by all instances of frmsetting.
        /// </summary>
        public static int editno = 0;
    }
}
