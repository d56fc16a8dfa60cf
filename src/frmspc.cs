/*
 * Declares the state fields and controls of a DevExpress XtraForm and gives it two constructors.
 * Both constructors build the form's controls through InitializeComponent and then call
 * checkusecount, so that call always runs after the controls exist. The constructor taking an
 * array stores it in act_argu first, so checkusecount can read the passed arguments. The
 * parameterless constructor leaves act_argu null. The counter and flag fields start with fixed
 * values that hold until other code in the class changes them.
 */
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Management;
using System.Threading;
using System.Net.NetworkInformation;

namespace IOREG
{
	public partial class frmspc : DevExpress.XtraEditors.XtraForm
    {

        #region Var
        /// <summary>
        /// Starts as the default record (every field null), and neither constructor assigns it, so
        /// code using it must run after it is set elsewhere.
        /// </summary>
        wmireg wmi;
        /// <summary>
        /// Both strings start null, so any code that reads them before they are assigned must allow
        /// for null.
        /// </summary>
        string retv, crk;
        bool up;
        /// <summary>
        /// Only the array constructor sets this field, and it does so before checkusecount runs;
        /// after the parameterless constructor it stays null.
        /// </summary>
        string[] act_argu;
        /// <summary>
        /// ic, jc and knt start at zero while cnt starts at one, so any code that compares or
        /// prints these counters begins from those values.
        /// </summary>
        int ic=0,jc=0;
        /// <summary>
        /// dmv starts true, whereas up starts false by default.
        /// </summary>
        bool dmv=true;
        int cnt=1,knt=0;

        #endregion

        #region AllControl
        private DevExpress.XtraEditors.SimpleButton btndemo;
		private DevExpress.XtraEditors.CheckEdit CheckBox1;
		private DevExpress.XtraEditors.TextEdit TextBox21;
		internal System.Windows.Forms.Label label6;
		private DevExpress.XtraEditors.TextEdit TextBox19;
		internal System.Windows.Forms.Label label5;
		private DevExpress.XtraEditors.TextEdit TextBox17;
        internal System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.TextEdit TextBox13;
		internal System.Windows.Forms.Label label3;
		private DevExpress.XtraEditors.TextEdit TextBox10;
		internal System.Windows.Forms.Label Label2;
		private DevExpress.XtraEditors.CheckEdit checkEdit2;
		private DevExpress.XtraEditors.TextEdit TextBox14;
		internal System.Windows.Forms.Label label9;
		private DevExpress.XtraEditors.TextEdit TextBox12;
		internal System.Windows.Forms.Label label8;
		private DevExpress.XtraEditors.TextEdit TextBox8;
		internal System.Windows.Forms.Label label7;
		private DevExpress.XtraEditors.SimpleButton btn7;
		private DevExpress.XtraEditors.SimpleButton btn10;
    
        private System.Windows.Forms.ListBox pg;
        private System.Windows.Forms.ComboBox drf;
		private System.Windows.Forms.ListBox procn;
        private System.Windows.Forms.ListBox yg;
        private System.Windows.Forms.ListBox dbl;
        private System.Windows.Forms.Timer timer1;        
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Label Label15;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOnline;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.Label label10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOffline;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btnoffline;
        private DevExpress.XtraEditors.SimpleButton btnonline;
        private DevExpress.XtraEditors.LabelControl lblmiweb;
        private DevExpress.XtraEditors.LabelControl lblbuy;
        private DevExpress.XtraEditors.LabelControl lblregister;
        private DevExpress.XtraBars.PopupControlContainer popupregister;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;     
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraBars.PopupControlContainer popupbuy;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevExpress.XtraEditors.LabelControl lblmail;
        private DevExpress.XtraEditors.LabelControl lblbuynow;
        private DevExpress.XtraEditors.LabelControl lblproducts;
        private DevExpress.XtraEditors.LabelControl lblmsg1;
        private DevExpress.XtraEditors.LabelControl lblmsg2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl2;
        private DevExpress.XtraEditors.SimpleButton btn_close1;
        private DevExpress.XtraEditors.SimpleButton btn_close2;
		/// <summary>
		/// Starts null, so any code that disposes it must check for null first.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		#endregion

		#region Methods    
        public frmspc(string[] argu)
		{
			// Runs before checkusecount, so any control field that checkusecount touches has
			// already been created by the time it runs.
			InitializeComponent();
            
            // Assigned before checkusecount so that call sees the passed arguments; swapping these
            // two lines would make it see null instead.
            act_argu = argu;
            checkusecount();
        }
        public frmspc()
        {
            // Follows the same order as the array constructor but never sets act_argu, so
            // checkusecount sees that field as null here.
            InitializeComponent();
            checkusecount();
        }
        #endregion
    }

}
