/*
 * A settings dialog that keeps the meter's VISA address and three mail addresses in the shared INI
 * file. On construction it loads the saved values into the controls. 포트검색 asks the VISA resource
 * manager for every resource and lists the instrument ones in the address box. Each save button
 * writes its values back through INIFile and reports the result. MainForm's 연결 reads the
 * "Connection"/"visaAddress" key written here.
 */
using System;
using Syncfusion.Windows.Forms;
using System.Windows.Forms;
using System.Drawing;
namespace ELNETIA
{
    public class SettingForm : MetroForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Syncfusion.Windows.Forms.Tools.TabControlAdv tabControlAdv1;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageAdv1;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageAdv4;
        private Syncfusion.Windows.Forms.Tools.AutoLabel footConnectLabel;
        private Syncfusion.Windows.Forms.Tools.AutoLabel visaConnectLabel;
        private Syncfusion.Windows.Forms.ButtonAdv getSeriaPortBtn;
        private System.Windows.Forms.ComboBox addrPortCBbox;
        private Syncfusion.Windows.Forms.ButtonAdv getVisaPortBtn;

        private System.Windows.Forms.TextBox emailTxt3;
        private System.Windows.Forms.TextBox emailTxt2;
        private System.Windows.Forms.TextBox emailTxt1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        public System.Windows.Forms.ComboBox addrVisaCBbox;
        private ButtonAdv saveVisaAddrBtn;
        private ButtonAdv saveEmailBtn;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
            this.tabControlAdv1 = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabPageAdv1 = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.saveVisaAddrBtn = new Syncfusion.Windows.Forms.ButtonAdv();
            this.footConnectLabel = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.visaConnectLabel = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.getSeriaPortBtn = new Syncfusion.Windows.Forms.ButtonAdv();
            this.addrPortCBbox = new System.Windows.Forms.ComboBox();
            this.getVisaPortBtn = new Syncfusion.Windows.Forms.ButtonAdv();
            this.addrVisaCBbox = new System.Windows.Forms.ComboBox();
            this.tabPageAdv4 = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.saveEmailBtn = new Syncfusion.Windows.Forms.ButtonAdv();
            this.emailTxt3 = new System.Windows.Forms.TextBox();
            this.emailTxt2 = new System.Windows.Forms.TextBox();
            this.emailTxt1 = new System.Windows.Forms.TextBox();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlAdv1)).BeginInit();
            this.tabControlAdv1.SuspendLayout();
            this.tabPageAdv1.SuspendLayout();
            this.tabPageAdv4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlAdv1
            // 
            this.tabControlAdv1.BeforeTouchSize = new System.Drawing.Size(453, 240);
            this.tabControlAdv1.CloseButtonForeColor = System.Drawing.Color.Empty;
            this.tabControlAdv1.CloseButtonHoverForeColor = System.Drawing.Color.Empty;
            this.tabControlAdv1.CloseButtonPressedForeColor = System.Drawing.Color.Empty;
            this.tabControlAdv1.Controls.Add(this.tabPageAdv1);
            this.tabControlAdv1.Controls.Add(this.tabPageAdv4);
            this.tabControlAdv1.FocusOnTabClick = false;
            this.tabControlAdv1.Location = new System.Drawing.Point(10, 24);
            this.tabControlAdv1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControlAdv1.Name = "tabControlAdv1";
            this.tabControlAdv1.Size = new System.Drawing.Size(453, 240);
            this.tabControlAdv1.TabIndex = 0;
            this.tabControlAdv1.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.TabRendererMetro);
            // 
            // tabPageAdv1
            // 
            this.tabPageAdv1.Controls.Add(this.saveVisaAddrBtn);
            this.tabPageAdv1.Controls.Add(this.footConnectLabel);
            this.tabPageAdv1.Controls.Add(this.visaConnectLabel);
            this.tabPageAdv1.Controls.Add(this.getSeriaPortBtn);
            this.tabPageAdv1.Controls.Add(this.addrPortCBbox);
            this.tabPageAdv1.Controls.Add(this.getVisaPortBtn);
            this.tabPageAdv1.Controls.Add(this.addrVisaCBbox);
            this.tabPageAdv1.Image = null;
            this.tabPageAdv1.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageAdv1.Location = new System.Drawing.Point(1, 21);
            this.tabPageAdv1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageAdv1.Name = "tabPageAdv1";
            this.tabPageAdv1.ShowCloseButton = true;
            this.tabPageAdv1.Size = new System.Drawing.Size(450, 217);
            this.tabPageAdv1.TabIndex = 1;
            this.tabPageAdv1.Text = "연결설정";
            this.tabPageAdv1.ThemesEnabled = false;
            // 
            // saveVisaAddrBtn
            // 
            this.saveVisaAddrBtn.BeforeTouchSize = new System.Drawing.Size(47, 37);
            this.saveVisaAddrBtn.IsBackStageButton = false;
            this.saveVisaAddrBtn.Location = new System.Drawing.Point(382, 50);
            this.saveVisaAddrBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.saveVisaAddrBtn.Name = "saveVisaAddrBtn";
            this.saveVisaAddrBtn.Size = new System.Drawing.Size(47, 37);
            this.saveVisaAddrBtn.TabIndex = 6;
            this.saveVisaAddrBtn.Text = "주소저장";
            this.saveVisaAddrBtn.Click += new System.EventHandler(this.saveVisaAddrBtn_Click);
            // 
            // footConnectLabel
            // 
            this.footConnectLabel.Location = new System.Drawing.Point(22, 124);
            this.footConnectLabel.Name = "footConnectLabel";
            this.footConnectLabel.Size = new System.Drawing.Size(109, 12);
            this.footConnectLabel.TabIndex = 5;
            this.footConnectLabel.Text = "풋 스위치 연결설정";
            // 
            // visaConnectLabel
            // 
            this.visaConnectLabel.Location = new System.Drawing.Point(22, 28);
            this.visaConnectLabel.Name = "visaConnectLabel";
            this.visaConnectLabel.Size = new System.Drawing.Size(125, 12);
            this.visaConnectLabel.TabIndex = 4;
            this.visaConnectLabel.Text = "계측기 장비 연결 설정";
            // 
            // getSeriaPortBtn
            // 
            this.getSeriaPortBtn.BeforeTouchSize = new System.Drawing.Size(46, 37);
            this.getSeriaPortBtn.IsBackStageButton = false;
            this.getSeriaPortBtn.Location = new System.Drawing.Point(22, 146);
            this.getSeriaPortBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.getSeriaPortBtn.Name = "getSeriaPortBtn";
            this.getSeriaPortBtn.Size = new System.Drawing.Size(46, 37);
            this.getSeriaPortBtn.TabIndex = 3;
            this.getSeriaPortBtn.Text = "포트검색";
            // 
            // addrPortCBbox
            // 
            this.addrPortCBbox.FormattingEnabled = true;
            this.addrPortCBbox.Location = new System.Drawing.Point(74, 154);
            this.addrPortCBbox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.addrPortCBbox.Name = "addrPortCBbox";
            this.addrPortCBbox.Size = new System.Drawing.Size(304, 20);
            this.addrPortCBbox.TabIndex = 2;
            // 
            // getVisaPortBtn
            // 
            this.getVisaPortBtn.BeforeTouchSize = new System.Drawing.Size(46, 37);
            this.getVisaPortBtn.IsBackStageButton = false;
            this.getVisaPortBtn.Location = new System.Drawing.Point(22, 50);
            this.getVisaPortBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.getVisaPortBtn.Name = "getVisaPortBtn";
            this.getVisaPortBtn.Size = new System.Drawing.Size(46, 37);
            this.getVisaPortBtn.TabIndex = 1;
            this.getVisaPortBtn.Text = "포트검색";
            this.getVisaPortBtn.Click += new System.EventHandler(this.getVisaPortBtn_Click);
            // 
            // addrVisaCBbox
            // 
            this.addrVisaCBbox.FormattingEnabled = true;
            this.addrVisaCBbox.Location = new System.Drawing.Point(74, 60);
            this.addrVisaCBbox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.addrVisaCBbox.Name = "addrVisaCBbox";
            this.addrVisaCBbox.Size = new System.Drawing.Size(304, 20);
            this.addrVisaCBbox.TabIndex = 0;
            // 
            // tabPageAdv4
            // 
            this.tabPageAdv4.Controls.Add(this.saveEmailBtn);
            this.tabPageAdv4.Controls.Add(this.emailTxt3);
            this.tabPageAdv4.Controls.Add(this.emailTxt2);
            this.tabPageAdv4.Controls.Add(this.emailTxt1);
            this.tabPageAdv4.Controls.Add(this.autoLabel3);
            this.tabPageAdv4.Controls.Add(this.autoLabel2);
            this.tabPageAdv4.Controls.Add(this.autoLabel1);
            this.tabPageAdv4.Image = null;
            this.tabPageAdv4.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageAdv4.Location = new System.Drawing.Point(1, 21);
            this.tabPageAdv4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageAdv4.Name = "tabPageAdv4";
            this.tabPageAdv4.ShowCloseButton = true;
            this.tabPageAdv4.Size = new System.Drawing.Size(450, 217);
            this.tabPageAdv4.TabIndex = 4;
            this.tabPageAdv4.TabVisible = false;
            this.tabPageAdv4.Text = "결과알림설정";
            this.tabPageAdv4.ThemesEnabled = false;
            // 
            // saveEmailBtn
            // 
            this.saveEmailBtn.BeforeTouchSize = new System.Drawing.Size(79, 37);
            this.saveEmailBtn.IsBackStageButton = false;
            this.saveEmailBtn.Location = new System.Drawing.Point(292, 170);
            this.saveEmailBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.saveEmailBtn.Name = "saveEmailBtn";
            this.saveEmailBtn.Size = new System.Drawing.Size(79, 37);
            this.saveEmailBtn.TabIndex = 7;
            this.saveEmailBtn.Text = "저장";
            this.saveEmailBtn.Click += new System.EventHandler(this.saveEmailBtn_Click);
            // 
            // emailTxt3
            // 
            this.emailTxt3.Location = new System.Drawing.Point(184, 129);
            this.emailTxt3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.emailTxt3.Name = "emailTxt3";
            this.emailTxt3.Size = new System.Drawing.Size(206, 21);
            this.emailTxt3.TabIndex = 3;
            // 
            // emailTxt2
            // 
            this.emailTxt2.Location = new System.Drawing.Point(184, 87);
            this.emailTxt2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.emailTxt2.Name = "emailTxt2";
            this.emailTxt2.Size = new System.Drawing.Size(206, 21);
            this.emailTxt2.TabIndex = 3;
            // 
            // emailTxt1
            // 
            this.emailTxt1.Location = new System.Drawing.Point(184, 40);
            this.emailTxt1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.emailTxt1.Name = "emailTxt1";
            this.emailTxt1.Size = new System.Drawing.Size(206, 21);
            this.emailTxt1.TabIndex = 3;
            // 
            // autoLabel3
            // 
            this.autoLabel3.Location = new System.Drawing.Point(64, 129);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(75, 12);
            this.autoLabel3.TabIndex = 2;
            this.autoLabel3.Text = "전송 이메일3";
            // 
            // autoLabel2
            // 
            this.autoLabel2.Location = new System.Drawing.Point(64, 87);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(75, 12);
            this.autoLabel2.TabIndex = 1;
            this.autoLabel2.Text = "전송 이메일2";
            // 
            // autoLabel1
            // 
            this.autoLabel1.Location = new System.Drawing.Point(64, 49);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(75, 12);
            this.autoLabel1.TabIndex = 0;
            this.autoLabel1.Text = "전송 이메일1";
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 272);
            this.Controls.Add(this.tabControlAdv1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(485, 308);
            this.MetroColor = System.Drawing.SystemColors.ButtonHighlight;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(485, 308);
            this.Name = "SettingForm";
            this.Text = "환경설정";
            ((System.ComponentModel.ISupportInitialize)(this.tabControlAdv1)).EndInit();
            this.tabControlAdv1.ResumeLayout(false);
            this.tabPageAdv1.ResumeLayout(false);
            this.tabPageAdv1.PerformLayout();
            this.tabPageAdv4.ResumeLayout(false);
            this.tabPageAdv4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        #region USER

        
        public SettingForm()
        {
           
            InitializeComponent();
          
            // The controls must exist before the saved values can be put into them.
            getInitValue();
        }
       
        public void getInitValue()//데이터 셋팅
        {

            INIFile ini = new INIFile();

            emailTxt1.Text = ini.Read("Contact", "emailaddress1");
            emailTxt2.Text = ini.Read("Contact", "emailaddress2");
            emailTxt3.Text = ini.Read("Contact", "emailaddress3");
            

            string visAddress = ini.Read("Connection", "visaAddress");
            // Read gives "" when nothing is saved, so an empty entry is added then. Either way the
            // box has at least one item here, so index 0 is always selected.
            addrVisaCBbox.Items.Add(visAddress);
            if (addrVisaCBbox.Items.Count > 0)
            {
                addrVisaCBbox.SelectedIndex = 0; //최초 보여질 값 입니다.

            }            
        }


        private void FindResource()

        {


            Ivi.Visa.Interop.ResourceManager rm = new Ivi.Visa.Interop.ResourceManager();
            string[] resourceAndAlias;
            try
            {
                // In the VISA search pattern, "?*" matches every resource name.
                resourceAndAlias = rm.FindRsrc("?*");
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                // FindRsrc throws when no resource is present; the 'none found' notice below shows.
                resourceAndAlias = new string[0];
            }

            // This also drops the saved entry that getInitValue added, so only the search results
            // remain as items.
            addrVisaCBbox.Items.Clear();

            foreach (string visaA in resourceAndAlias)
            {
                // Only instrument resources on these four interfaces are kept. For example,
                // "ASRL1::INSTR" stays, but a "TCPIP0::host::5025::SOCKET" resource is dropped
                // because it lacks "::INSTR".
                if ((visaA.StartsWith("GPIB") || visaA.StartsWith("ASRL") || visaA.StartsWith("USB") || visaA.StartsWith("TCPIP")) && visaA.Contains("::INSTR"))
                {
                    
                    addrVisaCBbox.Items.Add(visaA);
                    
                }


            }

            if (addrVisaCBbox.Items.Count > 0)
            {
                // This shows the first match in the box, so saving right after a search stores it.
                this.addressVisa = addrVisaCBbox.Items[0].ToString();


            }
            else
                System.Windows.Forms.MessageBox.Show("검색된 VISA String이 없습니다.", "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

        }


        /// <summary>
        /// This reads and writes the box's text rather than its list, so an address the user typed
        /// also counts.
        /// </summary>
        public string addressVisa
        {
            get
            { return addrVisaCBbox.Text; }
            set
            { this.addrVisaCBbox.Text = value; }
        }


        private void getVisaPortBtn_Click(object sender, EventArgs e)
        {
            FindResource();
        }
       
        private void saveVisaAddrBtn_Click(object sender, EventArgs e)
        {
            INIFile ini = new INIFile();
            // A selected list item wins; otherwise the typed text is saved. MainForm treats an
            // address that starts with "ASRL" as RS-232 when it connects.
            string visAddress = this.addrVisaCBbox.SelectedItem != null ? this.addrVisaCBbox.SelectedItem.ToString() : this.addrVisaCBbox.Text;

           
            try
            {
                // Each Write reloads and rewrites the whole INI file. An I/O failure from that
                // rewrite lands in the catch below.
                ini.Write("Connection", "visaAddress", visAddress);
                System.Windows.Forms.MessageBox.Show("저장완료.", "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show("저장실패." + E.Message);

            }
        }

        private void saveEmailBtn_Click(object sender, EventArgs e)
        {
            INIFile ini = new INIFile();
            string email1 = this.emailTxt1.Text;
            string email2 = this.emailTxt2.Text;
            string email3 = this.emailTxt3.Text;

            try
            {
                // Each address is a separate file rewrite, so if a later write fails, the earlier
                // ones stay saved.
                ini.Write("Contact", "emailaddress1", email1);
                ini.Write("Contact", "emailaddress2", email2);
                ini.Write("Contact", "emailaddress3", email3);

                System.Windows.Forms.MessageBox.Show("저장완료.", "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show("저장실패." + E.Message);

            }
        }

       
        #endregion
    }
}
