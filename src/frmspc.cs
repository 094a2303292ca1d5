/*
 * Sets up a DevExpress XtraForm. Its constructor builds the controls, keeps the arguments it was
 * given and then calls checkusecount, in that order, before the form is returned to the caller.
 * The rest of the class holds state fields with fixed starting values and references to the many
 * editors, labels, list boxes, timers, popups and browser controls the form shows.
 */
using System;
using System.Management;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Microsoft.CSharp;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.LookAndFeel;
using DevExpress.Skins;

namespace Converter
{
    public partial class frmspc : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs three steps in a fixed order. InitializeComponent comes first, so every control
        /// checkusecount might touch already exists. act_argu is set next, so the arguments are
        /// already stored when checkusecount runs. Moving the check above either step would let it
        /// see null controls or a null act_argu.
        /// </summary>
        public frmspc(string[] argu)
        {

            InitializeComponent();
            // Stores a reference to the caller's array, not a copy, so any later change the caller
            // makes to its elements shows up here as well.
            act_argu = argu;
            checkusecount();
        }

        #region "Variables"
        /// <summary>
        /// The constructor itself never assigns wmi, so it stays null until some other code sets
        /// it.
        /// </summary>
        private wmireg wmi;
        private string retv;
        private string crk;
        private bool up;
        private string[] act_argu;
        /// <summary>
        /// The counters start at zero, except cnt, which starts at 1. Any code that compares cnt
        /// with ic, jc or knt must allow for that one-step head start.
        /// </summary>
        private int ic = 0;
        private int jc = 0;
        /// <summary>
        /// dmv starts true, and retv, crk and up keep their default values of null, null and false
        /// until something assigns them.
        /// </summary>
        private bool dmv = true;
        private int cnt = 1;
        private int knt = 0;
        /// <summary>
        /// rw is the only public field in this region, so code outside the class can read or change
        /// it; it starts true.
        /// </summary>
        public bool rw = true;
        #endregion

        /// <summary>
        /// These control fields have no initializer and are null until assigned, so no code may use
        /// them before InitializeComponent has run.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btndemo;
        private DevExpress.XtraEditors.CheckEdit CheckBox1;
        private DevExpress.XtraEditors.TextEdit TextBox21;
        /// <summary>
        /// The labels are internal rather than private, so other classes in the same assembly can
        /// reach them directly.
        /// </summary>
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
        private System.Windows.Forms.ComboBox drifrompen;
        private System.Windows.Forms.ListBox procn;
        private System.Windows.Forms.ListBox yg;
        private System.Windows.Forms.ListBox dbl;
        private System.Windows.Forms.ListBox mi;
        private System.Windows.Forms.ListBox lblbrandname;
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
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.WebBrowser webBrowser2;
        private System.Windows.Forms.WebBrowser webBrowser3;
        /// <summary>
        /// components starts null. In the usual WinForms designer pattern it is the container that
        /// gathers components such as timer1 and timer2, so they are disposed together with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
