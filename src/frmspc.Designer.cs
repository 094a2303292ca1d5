namespace Converter
{
    partial class frmspc
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.btndemo = new DevExpress.XtraEditors.SimpleButton();
            this.CheckBox1 = new DevExpress.XtraEditors.CheckEdit();
            this.TextBox21 = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.TextBox19 = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.TextBox17 = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.TextBox13 = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.TextBox10 = new DevExpress.XtraEditors.TextEdit();
            this.Label2 = new System.Windows.Forms.Label();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.TextBox14 = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.TextBox12 = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.TextBox8 = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.btn7 = new DevExpress.XtraEditors.SimpleButton();
            this.btn10 = new DevExpress.XtraEditors.SimpleButton();
            this.pg = new System.Windows.Forms.ListBox();
            this.drifrompen = new System.Windows.Forms.ComboBox();
            this.procn = new System.Windows.Forms.ListBox();
            this.yg = new System.Windows.Forms.ListBox();
            this.dbl = new System.Windows.Forms.ListBox();
            this.mi = new System.Windows.Forms.ListBox();
            this.lblbrandname = new System.Windows.Forms.ListBox();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageOnline = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.xtraTabPageOffline = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnoffline = new DevExpress.XtraEditors.SimpleButton();
            this.btnonline = new DevExpress.XtraEditors.SimpleButton();
            this.lblmiweb = new DevExpress.XtraEditors.LabelControl();
            this.lblbuy = new DevExpress.XtraEditors.LabelControl();
            this.lblregister = new DevExpress.XtraEditors.LabelControl();
            this.popupregister = new DevExpress.XtraBars.PopupControlContainer();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.popupbuy = new DevExpress.XtraBars.PopupControlContainer();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.lblmail = new DevExpress.XtraEditors.LabelControl();
            this.lblbuynow = new DevExpress.XtraEditors.LabelControl();
            this.lblproducts = new DevExpress.XtraEditors.LabelControl();
            this.lblmsg1 = new DevExpress.XtraEditors.LabelControl();
            this.lblmsg2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.webBrowser3 = new System.Windows.Forms.WebBrowser();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxValidationProvider2 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.panelControl5.SuspendLayout();
            this.panelControl3.SuspendLayout();
            this.groupControl1.SuspendLayout();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageOnline.SuspendLayout();
            this.xtraTabPageOffline.SuspendLayout();
            this.popupregister.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.popupbuy.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.lblregister);
            this.panelControl1.Controls.Add(this.lblbuy);
            this.panelControl1.Controls.Add(this.lblmiweb);
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(640, 50);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 16);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Converter Registration";
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl5.AutoSize = true;
            // 
            // lblregister
            // 
            this.lblregister.Location = new System.Drawing.Point(330, 18);
            this.lblregister.Name = "lblregister";
            this.lblregister.Text = "How to register";
            this.lblregister.AutoSize = true;
            this.lblregister.MouseHover += new System.EventHandler(this.lblregister_MouseHover);
            // 
            // lblbuy
            // 
            this.lblbuy.Location = new System.Drawing.Point(440, 18);
            this.lblbuy.Name = "lblbuy";
            this.lblbuy.Text = "How to buy";
            this.lblbuy.AutoSize = true;
            this.lblbuy.MouseHover += new System.EventHandler(this.lblbuy_MouseHover);
            // 
            // lblmiweb
            // 
            this.lblmiweb.Location = new System.Drawing.Point(520, 18);
            this.lblmiweb.Name = "lblmiweb";
            this.lblmiweb.Text = "www.vendor.example";
            this.lblmiweb.AutoSize = true;
            this.lblmiweb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblmiweb.Click += new System.EventHandler(this.lblmiweb_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.simpleButton2);
            this.panelControl2.Controls.Add(this.btnonline);
            this.panelControl2.Controls.Add(this.btnoffline);
            this.panelControl2.Controls.Add(this.lblmsg1);
            this.panelControl2.Controls.Add(this.lblmsg2);
            this.panelControl2.Location = new System.Drawing.Point(0, 50);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(150, 190);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(10, 10);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(130, 28);
            this.simpleButton2.Text = "Activate";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnonline
            // 
            this.btnonline.Location = new System.Drawing.Point(10, 45);
            this.btnonline.Name = "btnonline";
            this.btnonline.Size = new System.Drawing.Size(130, 36);
            this.btnonline.Text = "Online";
            this.btnonline.Image = global::Converter.Properties.Resources.ONW;
            this.btnonline.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnonline.Click += new System.EventHandler(this.btnonline_Click);
            this.btnonline.MouseHover += new System.EventHandler(this.btnonline_MouseHover);
            // 
            // btnoffline
            // 
            this.btnoffline.Location = new System.Drawing.Point(10, 85);
            this.btnoffline.Name = "btnoffline";
            this.btnoffline.Size = new System.Drawing.Size(130, 36);
            this.btnoffline.Text = "Offline";
            this.btnoffline.Image = global::Converter.Properties.Resources.OFFO;
            this.btnoffline.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnoffline.Click += new System.EventHandler(this.btnoffline_Click);
            this.btnoffline.MouseHover += new System.EventHandler(this.btnonline_MouseHover);
            // 
            // lblmsg1
            // 
            this.lblmsg1.Location = new System.Drawing.Point(10, 135);
            this.lblmsg1.Name = "lblmsg1";
            this.lblmsg1.Text = "Online: over the internet.";
            this.lblmsg1.AutoSize = true;
            // 
            // lblmsg2
            // 
            this.lblmsg2.Location = new System.Drawing.Point(10, 155);
            this.lblmsg2.Name = "lblmsg2";
            this.lblmsg2.Text = "Offline: with a key.";
            this.lblmsg2.AutoSize = true;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.webBrowser1);
            this.panelControl5.Location = new System.Drawing.Point(0, 240);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(150, 150);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.label11);
            this.groupControl1.Controls.Add(this.xtraTabControl1);
            this.groupControl1.Location = new System.Drawing.Point(155, 55);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(480, 330);
            this.groupControl1.Text = "Registration";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 20);
            this.label11.Name = "label11";
            this.label11.Text = "Enter your details, then press Register.";
            this.label11.AutoSize = true;
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Controls.Add(this.xtraTabPageOnline);
            this.xtraTabControl1.Controls.Add(this.xtraTabPageOffline);
            this.xtraTabControl1.Location = new System.Drawing.Point(10, 40);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Size = new System.Drawing.Size(460, 280);
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageOnline;
            // 
            // xtraTabPageOnline
            // 
            this.xtraTabPageOnline.Controls.Add(this.Label2);
            this.xtraTabPageOnline.Controls.Add(this.TextBox10);
            this.xtraTabPageOnline.Controls.Add(this.label3);
            this.xtraTabPageOnline.Controls.Add(this.TextBox13);
            this.xtraTabPageOnline.Controls.Add(this.label4);
            this.xtraTabPageOnline.Controls.Add(this.TextBox17);
            this.xtraTabPageOnline.Controls.Add(this.label5);
            this.xtraTabPageOnline.Controls.Add(this.TextBox19);
            this.xtraTabPageOnline.Controls.Add(this.label6);
            this.xtraTabPageOnline.Controls.Add(this.TextBox21);
            this.xtraTabPageOnline.Controls.Add(this.CheckBox1);
            this.xtraTabPageOnline.Controls.Add(this.Label17);
            this.xtraTabPageOnline.Name = "xtraTabPageOnline";
            this.xtraTabPageOnline.Text = "Online";
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(15, 18);
            this.Label2.Name = "Label2";
            this.Label2.Text = "Serial No.";
            this.Label2.AutoSize = true;
            // 
            // TextBox10
            // 
            this.TextBox10.Location = new System.Drawing.Point(130, 15);
            this.TextBox10.Name = "TextBox10";
            this.TextBox10.Size = new System.Drawing.Size(300, 21);
            this.TextBox10.MaxLength = 18;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 48);
            this.label3.Name = "label3";
            this.label3.Text = "Name";
            this.label3.AutoSize = true;
            // 
            // TextBox13
            // 
            this.TextBox13.Location = new System.Drawing.Point(130, 45);
            this.TextBox13.Name = "TextBox13";
            this.TextBox13.Size = new System.Drawing.Size(300, 21);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 78);
            this.label4.Name = "label4";
            this.label4.Text = "E-mail";
            this.label4.AutoSize = true;
            // 
            // TextBox17
            // 
            this.TextBox17.Location = new System.Drawing.Point(130, 75);
            this.TextBox17.Name = "TextBox17";
            this.TextBox17.Size = new System.Drawing.Size(300, 21);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(15, 108);
            this.label5.Name = "label5";
            this.label5.Text = "Mobile";
            this.label5.AutoSize = true;
            // 
            // TextBox19
            // 
            this.TextBox19.Location = new System.Drawing.Point(130, 105);
            this.TextBox19.Name = "TextBox19";
            this.TextBox19.Size = new System.Drawing.Size(300, 21);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(15, 138);
            this.label6.Name = "label6";
            this.label6.Text = "City";
            this.label6.AutoSize = true;
            // 
            // TextBox21
            // 
            this.TextBox21.Location = new System.Drawing.Point(130, 135);
            this.TextBox21.Name = "TextBox21";
            this.TextBox21.Size = new System.Drawing.Size(300, 21);
            // 
            // CheckBox1
            // 
            this.CheckBox1.Location = new System.Drawing.Point(130, 170);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Text = "I accept the terms and conditions";
            this.CheckBox1.AutoSize = true;
            // 
            // Label17
            // 
            this.Label17.Location = new System.Drawing.Point(15, 200);
            this.Label17.Name = "Label17";
            this.Label17.Text = "";
            this.Label17.AutoSize = true;
            this.Label17.ForeColor = System.Drawing.Color.Red;
            this.Label17.Visible = false;
            // 
            // xtraTabPageOffline
            // 
            this.xtraTabPageOffline.Controls.Add(this.label8);
            this.xtraTabPageOffline.Controls.Add(this.TextBox12);
            this.xtraTabPageOffline.Controls.Add(this.label7);
            this.xtraTabPageOffline.Controls.Add(this.TextBox8);
            this.xtraTabPageOffline.Controls.Add(this.label9);
            this.xtraTabPageOffline.Controls.Add(this.TextBox14);
            this.xtraTabPageOffline.Controls.Add(this.checkEdit2);
            this.xtraTabPageOffline.Controls.Add(this.Label15);
            this.xtraTabPageOffline.Name = "xtraTabPageOffline";
            this.xtraTabPageOffline.Text = "Offline";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(15, 18);
            this.label8.Name = "label8";
            this.label8.Text = "Machine ID";
            this.label8.AutoSize = true;
            // 
            // TextBox12
            // 
            this.TextBox12.Location = new System.Drawing.Point(130, 15);
            this.TextBox12.Name = "TextBox12";
            this.TextBox12.Size = new System.Drawing.Size(300, 21);
            this.TextBox12.ReadOnly = true;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(15, 48);
            this.label7.Name = "label7";
            this.label7.Text = "Serial No.";
            this.label7.AutoSize = true;
            // 
            // TextBox8
            // 
            this.TextBox8.Location = new System.Drawing.Point(130, 45);
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.Size = new System.Drawing.Size(300, 21);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(15, 78);
            this.label9.Name = "label9";
            this.label9.Text = "Activation Key";
            this.label9.AutoSize = true;
            // 
            // TextBox14
            // 
            this.TextBox14.Location = new System.Drawing.Point(130, 75);
            this.TextBox14.Name = "TextBox14";
            this.TextBox14.Size = new System.Drawing.Size(300, 21);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(130, 110);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Text = "I accept the terms and conditions";
            this.checkEdit2.AutoSize = true;
            // 
            // Label15
            // 
            this.Label15.Location = new System.Drawing.Point(15, 140);
            this.Label15.Name = "Label15";
            this.Label15.Text = "";
            this.Label15.AutoSize = true;
            this.Label15.ForeColor = System.Drawing.Color.Red;
            this.Label15.Visible = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.label10);
            this.panelControl3.Controls.Add(this.btndemo);
            this.panelControl3.Controls.Add(this.btn7);
            this.panelControl3.Controls.Add(this.btn10);
            this.panelControl3.Controls.Add(this.simpleButton1);
            this.panelControl3.Location = new System.Drawing.Point(0, 390);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(640, 50);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 18);
            this.label10.Name = "label10";
            this.label10.Text = "";
            this.label10.AutoSize = true;
            // 
            // btndemo
            // 
            this.btndemo.Location = new System.Drawing.Point(250, 10);
            this.btndemo.Name = "btndemo";
            this.btndemo.Size = new System.Drawing.Size(120, 30);
            this.btndemo.Text = "Continue as Demo";
            this.btndemo.Click += new System.EventHandler(this.btndemo_Click);
            // 
            // btn7
            // 
            this.btn7.Location = new System.Drawing.Point(380, 10);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(120, 30);
            this.btn7.Text = "Register";
            this.btn7.Click += new System.EventHandler(this.btn7_Click);
            // 
            // btn10
            // 
            this.btn10.Location = new System.Drawing.Point(380, 10);
            this.btn10.Name = "btn10";
            this.btn10.Size = new System.Drawing.Size(120, 30);
            this.btn10.Text = "Register";
            this.btn10.Visible = false;
            this.btn10.Click += new System.EventHandler(this.btn10_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(510, 10);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(120, 30);
            this.simpleButton1.Text = "Exit";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // popupregister
            // 
            this.popupregister.Controls.Add(this.groupControl2);
            this.popupregister.Manager = this.barManager1;
            this.popupregister.Name = "popupregister";
            this.popupregister.Size = new System.Drawing.Size(300, 260);
            this.popupregister.Visible = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.webBrowser3);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.lblmail);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "How to register";
            // 
            // webBrowser3
            // 
            this.webBrowser3.Location = new System.Drawing.Point(5, 20);
            this.webBrowser3.Name = "webBrowser3";
            this.webBrowser3.Size = new System.Drawing.Size(290, 180);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 210);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Terms and conditions";
            this.labelControl1.AutoSize = true;
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // lblmail
            // 
            this.lblmail.Location = new System.Drawing.Point(5, 232);
            this.lblmail.Name = "lblmail";
            this.lblmail.Text = "sales@vendor.example";
            this.lblmail.AutoSize = true;
            this.lblmail.Click += new System.EventHandler(this.lblmail_Click);
            // 
            // popupbuy
            // 
            this.popupbuy.Controls.Add(this.groupControl3);
            this.popupbuy.Manager = this.barManager1;
            this.popupbuy.Name = "popupbuy";
            this.popupbuy.Size = new System.Drawing.Size(300, 260);
            this.popupbuy.Visible = false;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.webBrowser2);
            this.groupControl3.Controls.Add(this.labelControl2);
            this.groupControl3.Controls.Add(this.lblbuynow);
            this.groupControl3.Controls.Add(this.lblproducts);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "How to buy";
            // 
            // webBrowser2
            // 
            this.webBrowser2.Location = new System.Drawing.Point(5, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new System.Drawing.Size(290, 180);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 210);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Terms and conditions";
            this.labelControl2.AutoSize = true;
            this.labelControl2.Click += new System.EventHandler(this.labelControl2_Click);
            // 
            // lblbuynow
            // 
            this.lblbuynow.Location = new System.Drawing.Point(5, 232);
            this.lblbuynow.Name = "lblbuynow";
            this.lblbuynow.Text = "Buy now";
            this.lblbuynow.AutoSize = true;
            this.lblbuynow.Click += new System.EventHandler(this.lblbuynow_Click);
            // 
            // lblproducts
            // 
            this.lblproducts.Location = new System.Drawing.Point(120, 232);
            this.lblproducts.Name = "lblproducts";
            this.lblproducts.Text = "Products";
            this.lblproducts.AutoSize = true;
            this.lblproducts.Click += new System.EventHandler(this.lblproducts_Click);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Name = "barDockControlTop";
            this.barDockControlTop.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Name = "barDockControlBottom";
            this.barDockControlBottom.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Name = "barDockControlLeft";
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Name = "barDockControlRight";
            this.barDockControlRight.Size = new System.Drawing.Size(0, 0);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(0, 0);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(100, 21);
            this.textEdit1.Visible = false;
            // 
            // dbl
            // 
            this.dbl.Location = new System.Drawing.Point(0, 0);
            this.dbl.Name = "dbl";
            this.dbl.Visible = false;
            this.dbl.Items.AddRange(new object[] {
                "lic00",
                "lic01",
                "lic02",
                "lic03",
                "lic04",
                "lic05",
                "lic06",
                "lic07",
                "lic08",
                "lic09",
                "lic10",
                "lic11",
                "lic12",
                "lic13",
                "lic14",
                "lic15",
                "lic16",
                "lic17",
                "licence.dat",
                "stamp.dat",
                "COMP",
                "PEND",
                "SELECT * FROM Win32_BaseBoard",
                "Manufacturer",
                "SELECT * FROM Win32_PhysicalMedia",
                "SerialNumber",
                "Registration refused: check the serial no. and the key.",
                "http://vendor.example/regserver.txt",
                "register.php",
                "/update",
                "updatecheck.php?crk=",
                "UPDATE-OK",
                "Licence updated.",
                "",
                "SELECT * FROM Win32_DiskDrive"});
            // 
            // pg
            // 
            this.pg.Location = new System.Drawing.Point(0, 0);
            this.pg.Name = "pg";
            this.pg.Visible = false;
            this.pg.Items.AddRange(new object[] {
                "product 0",
                "product 1",
                "product 2",
                "product 3",
                "product 4",
                "product 5",
                "CONVERTERPRODUCTCODE000001"});
            // 
            // procn
            // 
            this.procn.Location = new System.Drawing.Point(0, 0);
            this.procn.Name = "procn";
            this.procn.Visible = false;
            // 
            // yg
            // 
            this.yg.Location = new System.Drawing.Point(0, 0);
            this.yg.Name = "yg";
            this.yg.Visible = false;
            // 
            // mi
            // 
            this.mi.Location = new System.Drawing.Point(0, 0);
            this.mi.Name = "mi";
            this.mi.Visible = false;
            // 
            // lblbrandname
            // 
            this.lblbrandname.Location = new System.Drawing.Point(0, 0);
            this.lblbrandname.Name = "lblbrandname";
            this.lblbrandname.Visible = false;
            // 
            // drifrompen
            // 
            this.drifrompen.Location = new System.Drawing.Point(0, 0);
            this.drifrompen.Name = "drifrompen";
            this.drifrompen.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // dxValidationProvider1
            // 
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            this.dxValidationProvider1.SetValidationRule(this.TextBox10, conditionValidationRule1);
            this.dxValidationProvider1.SetValidationRule(this.TextBox13, conditionValidationRule1);
            this.dxValidationProvider1.SetValidationRule(this.TextBox17, conditionValidationRule1);
            this.dxValidationProvider1.SetValidationRule(this.TextBox19, conditionValidationRule1);
            this.dxValidationProvider1.SetValidationRule(this.TextBox21, conditionValidationRule1);
            // 
            // dxValidationProvider2
            // 
            this.dxValidationProvider2.SetValidationRule(this.TextBox14, conditionValidationRule1);
            this.dxValidationProvider2.SetValidationRule(this.TextBox8, conditionValidationRule1);
            // 
            // frmspc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 440);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl5);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.popupregister);
            this.Controls.Add(this.popupbuy);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.dbl);
            this.Controls.Add(this.pg);
            this.Controls.Add(this.procn);
            this.Controls.Add(this.yg);
            this.Controls.Add(this.mi);
            this.Controls.Add(this.lblbrandname);
            this.Controls.Add(this.drifrompen);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmspc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registration";
            this.Load += new System.EventHandler(this.frmmain_register_Load);
            this.panelControl1.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.panelControl5.ResumeLayout(false);
            this.panelControl3.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageOnline.ResumeLayout(false);
            this.xtraTabPageOffline.ResumeLayout(false);
            this.popupregister.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.popupbuy.ResumeLayout(false);
            this.groupControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
