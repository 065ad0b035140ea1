/*
 * Shows a fixed-size dialog that edits the proxy settings held in the public InternetInfos object:
 * the Load handler fills the controls from it, and the OK handler writes them back and calls Save.
 * The caller must assign InternetInfos before the form loads. The proxy check box enables or
 * disables the whole group. Within it, the selected radio button decides which fields stay
 * enabled: type 1 enables address, port, user and password, type 2 enables the script URL, and
 * type 0 enables neither.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LicenseManagerMain
{
	public class InternetDialog : Form
	{
		public InternetInfos InternetInfos;

		private Button buttonOK;
		private Button buttonCancel;
		private TextBox textBoxPort;
		private TextBox textBoxAddress;
		private Label labelPort;
		private Label labelAddress;
		private CheckBox checkBoxProxy;
		private RadioButton radioButtonType1;
		private Label labelMsg;
		private Label labelUser;
		private Label labelPswd;
		private TextBox textBoxUser;
		private TextBox textBoxPswd;
		private RadioButton radioButtonType2;
		private Label labelUrl;
		private TextBox textBoxUrl;
		private RadioButton radioButtonType0;
		private System.ComponentModel.Container components;

        public InternetDialog()
        {
            // If InitializeComponent or the font setup throws, the half-built form is disposed
            // before the exception leaves the constructor.
            bool constructed = false;
			try
			{
				InitializeComponent();
				LanguageText.SetupDefaultFont(this);
				constructed = true;
			}
            finally
            {
                if (!constructed)
                    base.Dispose(true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}

		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(LicenseManagerMain.InternetDialog));
            buttonOK = new System.Windows.Forms.Button();
            buttonCancel = new System.Windows.Forms.Button();
            textBoxPort = new System.Windows.Forms.TextBox();
            textBoxAddress = new System.Windows.Forms.TextBox();
            labelPort = new System.Windows.Forms.Label();
            labelAddress = new System.Windows.Forms.Label();
            checkBoxProxy = new System.Windows.Forms.CheckBox();
            radioButtonType1 = new System.Windows.Forms.RadioButton();
            labelMsg = new System.Windows.Forms.Label();
            labelUser = new System.Windows.Forms.Label();
            labelPswd = new System.Windows.Forms.Label();
            textBoxUser = new System.Windows.Forms.TextBox();
            textBoxPswd = new System.Windows.Forms.TextBox();
            radioButtonType2 = new System.Windows.Forms.RadioButton();
            labelUrl = new System.Windows.Forms.Label();
            textBoxUrl = new System.Windows.Forms.TextBox();
            radioButtonType0 = new System.Windows.Forms.RadioButton();
            SuspendLayout();
            // 
            // buttonOK
            // 
            componentResourceManager.ApplyResources(buttonOK, "buttonOK");
            buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            buttonOK.Name = "buttonOK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // 
            // buttonCancel
            // 
            componentResourceManager.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonCancel.Name = "buttonCancel";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // textBoxPort
            // 
            componentResourceManager.ApplyResources(textBoxPort, "textBoxPort");
            textBoxPort.Name = "textBoxPort";
            // 
            // textBoxAddress
            // 
            componentResourceManager.ApplyResources(textBoxAddress, "textBoxAddress");
            textBoxAddress.Name = "textBoxAddress";
            // 
            // labelPort
            // 
            componentResourceManager.ApplyResources(labelPort, "labelPort");
            labelPort.Name = "labelPort";
            // 
            // labelAddress
            // 
            componentResourceManager.ApplyResources(labelAddress, "labelAddress");
            labelAddress.Name = "labelAddress";
            // 
            // checkBoxProxy
            // 
            componentResourceManager.ApplyResources(checkBoxProxy, "checkBoxProxy");
            checkBoxProxy.Name = "checkBoxProxy";
            checkBoxProxy.UseVisualStyleBackColor = true;
            checkBoxProxy.CheckedChanged += checkBoxProxy_CheckedChanged;
            // 
            // radioButtonType1
            // 
            componentResourceManager.ApplyResources(radioButtonType1, "radioButtonType1");
            radioButtonType1.Name = "radioButtonType1";
            radioButtonType1.TabStop = true;
            radioButtonType1.UseVisualStyleBackColor = true;
            radioButtonType1.CheckedChanged += radioButtonType_CheckedChanged;
            // 
            // labelMsg
            // 
            componentResourceManager.ApplyResources(labelMsg, "labelMsg");
            labelMsg.Name = "labelMsg";
            // 
            // labelUser
            // 
            componentResourceManager.ApplyResources(labelUser, "labelUser");
            labelUser.Name = "labelUser";
            // 
            // labelPswd
            // 
            componentResourceManager.ApplyResources(labelPswd, "labelPswd");
            labelPswd.Name = "labelPswd";
            // 
            // textBoxUser
            // 
            componentResourceManager.ApplyResources(textBoxUser, "textBoxUser");
            textBoxUser.Name = "textBoxUser";
            // 
            // textBoxPswd
            // 
            componentResourceManager.ApplyResources(textBoxPswd, "textBoxPswd");
            textBoxPswd.Name = "textBoxPswd";
            textBoxPswd.UseSystemPasswordChar = true;
            // 
            // radioButtonType2
            // 
            componentResourceManager.ApplyResources(radioButtonType2, "radioButtonType2");
            radioButtonType2.Name = "radioButtonType2";
            radioButtonType2.TabStop = true;
            radioButtonType2.UseVisualStyleBackColor = true;
            radioButtonType2.CheckedChanged += radioButtonType_CheckedChanged;
            // 
            // labelUrl
            // 
            componentResourceManager.ApplyResources(labelUrl, "labelUrl");
            labelUrl.Name = "labelUrl";
            // 
            // textBoxUrl
            // 
            componentResourceManager.ApplyResources(textBoxUrl, "textBoxUrl");
            textBoxUrl.Name = "textBoxUrl";
            // 
            // radioButtonType0
            // 
            componentResourceManager.ApplyResources(radioButtonType0, "radioButtonType0");
            radioButtonType0.Name = "radioButtonType0";
            radioButtonType0.TabStop = true;
            radioButtonType0.UseVisualStyleBackColor = true;
            radioButtonType0.CheckedChanged += radioButtonType_CheckedChanged;
            // 
            // InternetDialog
            // 
            AcceptButton = buttonOK;
            componentResourceManager.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = buttonCancel;
            Controls.Add(radioButtonType2);
            Controls.Add(radioButtonType0);
            Controls.Add(radioButtonType1);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            Controls.Add(textBoxUrl);
            Controls.Add(textBoxPswd);
            Controls.Add(textBoxPort);
            Controls.Add(textBoxUser);
            Controls.Add(labelUrl);
            Controls.Add(textBoxAddress);
            Controls.Add(labelPswd);
            Controls.Add(labelMsg);
            Controls.Add(labelUser);
            Controls.Add(labelPort);
            Controls.Add(labelAddress);
            Controls.Add(checkBoxProxy);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "InternetDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            Load += InternetDialog_Load;
            ResumeLayout(false);
            PerformLayout();
        }

		void buttonOK_Click(object sender, EventArgs e)
		{
			InternetInfos.IsProxy = checkBoxProxy.Checked;
			// If no radio button is checked, ProxyType keeps whatever value it already had.
			if (radioButtonType0.Checked)
			{
				InternetInfos.ProxyType = "0";
			}
			else if (radioButtonType1.Checked)
			{
				InternetInfos.ProxyType = "1";
			}
			else if (radioButtonType2.Checked)
			{
				InternetInfos.ProxyType = "2";
			}
			InternetInfos.ProxyAddress = textBoxAddress.Text;
			InternetInfos.ProxyPort = textBoxPort.Text;
			InternetInfos.ProxyUserName = textBoxUser.Text;
			InternetInfos.ProxyUserPswd = textBoxPswd.Text;
			InternetInfos.ProxyScript = textBoxUrl.Text;
			InternetInfos.Save();
		}

		void InternetDialog_Load(object sender, EventArgs e)
		{
			InternetInfos.Load();
			checkBoxProxy.Checked = InternetInfos.IsProxy;
			// Type 0 is checked first as the fallback. Checking type 1 or 2 afterwards clears it,
			// because radio buttons in one container exclude each other. For example, a stored
			// type of "5" leaves type 0 selected.
			radioButtonType0.Checked = true;
			radioButtonType1.Checked = InternetInfos.ProxyType == "1";
			radioButtonType2.Checked = InternetInfos.ProxyType == "2";
			textBoxAddress.Text = InternetInfos.ProxyAddress;
			textBoxPort.Text = InternetInfos.ProxyPort;
			textBoxUser.Text = InternetInfos.ProxyUserName;
			textBoxPswd.Text = InternetInfos.ProxyUserPswd;
			textBoxUrl.Text = InternetInfos.ProxyScript;
			// This handler is called directly because assigning Checked the value it already has
			// raises no CheckedChanged event, so the enabled states would otherwise stay unset.
			checkBoxProxy_CheckedChanged(null, null);
		}

		void radioButtonType_CheckedChanged(object sender, EventArgs e)
		{
			// Type 0 is the default when no button is checked. For example, with type 2 checked,
			// only labelUrl and textBoxUrl end up enabled below.
			var type = 0;
			if (radioButtonType0.Checked)
			{
				type = 0;
			}
			else if (radioButtonType1.Checked)
			{
				type = 1;
			}
			else if (radioButtonType2.Checked)
			{
				type = 2;
			}
			labelAddress.Enabled = (type == 1);
			textBoxAddress.Enabled = (type == 1);
			labelPort.Enabled = (type == 1);
			textBoxPort.Enabled = (type == 1);
			labelMsg.Enabled = (type == 1);
			labelUser.Enabled = (type == 1);
			textBoxUser.Enabled = (type == 1);
			labelPswd.Enabled = (type == 1);
			textBoxPswd.Enabled = (type == 1);
			labelUrl.Enabled = (type == 2);
			textBoxUrl.Enabled = (type == 2);
		}

		void checkBoxProxy_CheckedChanged(object sender, EventArgs e)
		{
			var flag = checkBoxProxy.Checked;
			radioButtonType0.Enabled = flag;
			radioButtonType1.Enabled = flag;
			labelAddress.Enabled = flag;
			textBoxAddress.Enabled = flag;
			labelPort.Enabled = flag;
			textBoxPort.Enabled = flag;
			labelMsg.Enabled = flag;
			labelUser.Enabled = flag;
			textBoxUser.Enabled = flag;
			labelPswd.Enabled = flag;
			textBoxPswd.Enabled = flag;
			radioButtonType2.Enabled = flag;
			labelUrl.Enabled = flag;
			textBoxUrl.Enabled = flag;
			// When the proxy is on, everything was just enabled, so the radio handler narrows it
			// to the fields of the selected type. When the proxy is off, everything stays
			// disabled.
			if (flag)
			{
				radioButtonType_CheckedChanged(null, null);
			}
		}
    }
}
