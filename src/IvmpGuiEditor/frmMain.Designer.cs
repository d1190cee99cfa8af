namespace IvmpGuiEditor
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenerate = new System.Windows.Forms.ToolStripMenuItem();
            this.lblGuiName = new System.Windows.Forms.Label();
            this.txtGuiName = new System.Windows.Forms.TextBox();
            this.pnlSurface = new System.Windows.Forms.Panel();
            this.lblVariableName = new System.Windows.Forms.Label();
            this.txtVariableName = new System.Windows.Forms.TextBox();
            this.lblText = new System.Windows.Forms.Label();
            this.txtText = new System.Windows.Forms.TextBox();
            this.lblInitArgs = new System.Windows.Forms.Label();
            this.txtInitArgs = new System.Windows.Forms.TextBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.txtPosition = new System.Windows.Forms.TextBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.txtSize = new System.Windows.Forms.TextBox();
            this.chkVisible = new System.Windows.Forms.CheckBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.lblProperty = new System.Windows.Forms.Label();
            this.txtPropertyKey = new System.Windows.Forms.TextBox();
            this.txtPropertyValue = new System.Windows.Forms.TextBox();
            this.btnSetProperty = new System.Windows.Forms.Button();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuInsert,
            this.mnuCode});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpen,
            this.mnuSave});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Text = "File";
            // 
            // mnuOpen
            // 
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.Text = "Open...";
            this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // mnuSave
            // 
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.Text = "Save...";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // mnuInsert
            // 
            this.mnuInsert.Name = "mnuInsert";
            this.mnuInsert.Text = "Insert";
            // 
            // mnuCode
            // 
            this.mnuCode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGenerate});
            this.mnuCode.Name = "mnuCode";
            this.mnuCode.Text = "Code";
            // 
            // mnuGenerate
            // 
            this.mnuGenerate.Name = "mnuGenerate";
            this.mnuGenerate.Text = "Generate";
            this.mnuGenerate.Click += new System.EventHandler(this.mnuGenerate_Click);
            // 
            // lblGuiName
            // 
            this.lblGuiName.AutoSize = true;
            this.lblGuiName.Location = new System.Drawing.Point(12, 33);
            this.lblGuiName.Name = "lblGuiName";
            this.lblGuiName.TabIndex = 2;
            this.lblGuiName.Text = "GUI name:";
            // 
            // txtGuiName
            // 
            this.txtGuiName.Location = new System.Drawing.Point(90, 30);
            this.txtGuiName.Name = "txtGuiName";
            this.txtGuiName.Size = new System.Drawing.Size(150, 20);
            this.txtGuiName.TabIndex = 3;
            this.txtGuiName.Text = "gui";
            this.txtGuiName.TextChanged += new System.EventHandler(this.txtGuiName_TextChanged);
            // 
            // pnlSurface
            // 
            this.pnlSurface.BackColor = System.Drawing.Color.DimGray;
            this.pnlSurface.Location = new System.Drawing.Point(12, 60);
            this.pnlSurface.Name = "pnlSurface";
            this.pnlSurface.Size = new System.Drawing.Size(640, 480);
            this.pnlSurface.TabIndex = 4;
            this.pnlSurface.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSurface_MouseDown);
            // 
            // lblVariableName
            // 
            this.lblVariableName.AutoSize = true;
            this.lblVariableName.Location = new System.Drawing.Point(670, 63);
            this.lblVariableName.Name = "lblVariableName";
            this.lblVariableName.TabIndex = 5;
            this.lblVariableName.Text = "Variable name:";
            // 
            // txtVariableName
            // 
            this.txtVariableName.Location = new System.Drawing.Point(770, 60);
            this.txtVariableName.Name = "txtVariableName";
            this.txtVariableName.Size = new System.Drawing.Size(200, 20);
            this.txtVariableName.TabIndex = 6;
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(670, 89);
            this.lblText.Name = "lblText";
            this.lblText.TabIndex = 7;
            this.lblText.Text = "Text:";
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(770, 86);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(200, 20);
            this.txtText.TabIndex = 8;
            // 
            // lblInitArgs
            // 
            this.lblInitArgs.AutoSize = true;
            this.lblInitArgs.Location = new System.Drawing.Point(670, 115);
            this.lblInitArgs.Name = "lblInitArgs";
            this.lblInitArgs.TabIndex = 9;
            this.lblInitArgs.Text = "Init args:";
            // 
            // txtInitArgs
            // 
            this.txtInitArgs.Location = new System.Drawing.Point(770, 112);
            this.txtInitArgs.Name = "txtInitArgs";
            this.txtInitArgs.Size = new System.Drawing.Size(200, 20);
            this.txtInitArgs.TabIndex = 10;
            // 
            // lblPosition
            // 
            this.lblPosition.AutoSize = true;
            this.lblPosition.Location = new System.Drawing.Point(670, 141);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.TabIndex = 11;
            this.lblPosition.Text = "Position:";
            // 
            // txtPosition
            // 
            this.txtPosition.Location = new System.Drawing.Point(770, 138);
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.Size = new System.Drawing.Size(200, 20);
            this.txtPosition.TabIndex = 12;
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(670, 167);
            this.lblSize.Name = "lblSize";
            this.lblSize.TabIndex = 13;
            this.lblSize.Text = "Size:";
            // 
            // txtSize
            // 
            this.txtSize.Location = new System.Drawing.Point(770, 164);
            this.txtSize.Name = "txtSize";
            this.txtSize.Size = new System.Drawing.Size(200, 20);
            this.txtSize.TabIndex = 14;
            // 
            // chkVisible
            // 
            this.chkVisible.AutoSize = true;
            this.chkVisible.Location = new System.Drawing.Point(770, 190);
            this.chkVisible.Name = "chkVisible";
            this.chkVisible.TabIndex = 15;
            this.chkVisible.Text = "Visible";
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(895, 186);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 16;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lblProperty
            // 
            this.lblProperty.AutoSize = true;
            this.lblProperty.Location = new System.Drawing.Point(670, 246);
            this.lblProperty.Name = "lblProperty";
            this.lblProperty.TabIndex = 17;
            this.lblProperty.Text = "Property (key, value):";
            // 
            // txtPropertyKey
            // 
            this.txtPropertyKey.Location = new System.Drawing.Point(670, 265);
            this.txtPropertyKey.Name = "txtPropertyKey";
            this.txtPropertyKey.Size = new System.Drawing.Size(120, 20);
            this.txtPropertyKey.TabIndex = 18;
            this.txtPropertyKey.TextChanged += new System.EventHandler(this.txtPropertyKey_TextChanged);
            // 
            // txtPropertyValue
            // 
            this.txtPropertyValue.Location = new System.Drawing.Point(796, 265);
            this.txtPropertyValue.Name = "txtPropertyValue";
            this.txtPropertyValue.Size = new System.Drawing.Size(174, 20);
            this.txtPropertyValue.TabIndex = 19;
            // 
            // btnSetProperty
            // 
            this.btnSetProperty.Location = new System.Drawing.Point(895, 291);
            this.btnSetProperty.Name = "btnSetProperty";
            this.btnSetProperty.Size = new System.Drawing.Size(75, 23);
            this.btnSetProperty.TabIndex = 20;
            this.btnSetProperty.Text = "Set";
            this.btnSetProperty.Click += new System.EventHandler(this.btnSetProperty_Click);
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(670, 330);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(300, 360);
            this.txtCode.TabIndex = 21;
            this.txtCode.Multiline = true;
            this.txtCode.ReadOnly = true;
            this.txtCode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCode.WordWrap = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 702);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.btnSetProperty);
            this.Controls.Add(this.txtPropertyValue);
            this.Controls.Add(this.txtPropertyKey);
            this.Controls.Add(this.lblProperty);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.chkVisible);
            this.Controls.Add(this.txtSize);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.txtPosition);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.txtInitArgs);
            this.Controls.Add(this.lblInitArgs);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.txtVariableName);
            this.Controls.Add(this.lblVariableName);
            this.Controls.Add(this.pnlSurface);
            this.Controls.Add(this.txtGuiName);
            this.Controls.Add(this.lblGuiName);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.Text = "GUI Editor";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuOpen;
        private System.Windows.Forms.ToolStripMenuItem mnuSave;
        private System.Windows.Forms.ToolStripMenuItem mnuInsert;
        private System.Windows.Forms.ToolStripMenuItem mnuCode;
        private System.Windows.Forms.ToolStripMenuItem mnuGenerate;
        private System.Windows.Forms.Label lblGuiName;
        internal System.Windows.Forms.TextBox txtGuiName;
        internal System.Windows.Forms.Panel pnlSurface;
        private System.Windows.Forms.Label lblVariableName;
        private System.Windows.Forms.TextBox txtVariableName;
        private System.Windows.Forms.Label lblText;
        internal System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Label lblInitArgs;
        private System.Windows.Forms.TextBox txtInitArgs;
        private System.Windows.Forms.Label lblPosition;
        internal System.Windows.Forms.TextBox txtPosition;
        private System.Windows.Forms.Label lblSize;
        internal System.Windows.Forms.TextBox txtSize;
        internal System.Windows.Forms.CheckBox chkVisible;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label lblProperty;
        internal System.Windows.Forms.TextBox txtPropertyKey;
        internal System.Windows.Forms.TextBox txtPropertyValue;
        internal System.Windows.Forms.Button btnSetProperty;
        private System.Windows.Forms.TextBox txtCode;
    }
}
