namespace AC_Power_Analyser
{
    partial class Form3
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_ProgramName = new System.Windows.Forms.Label();
            this.label_Version = new System.Windows.Forms.Label();
            this.button_FormClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_ProgramName
            // 
            this.label_ProgramName.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_ProgramName.Location = new System.Drawing.Point(12, 12);
            this.label_ProgramName.Name = "label_ProgramName";
            this.label_ProgramName.Size = new System.Drawing.Size(276, 40);
            this.label_ProgramName.TabIndex = 0;
            this.label_ProgramName.Text = "HOME AC POWER ANALYSER";
            this.label_ProgramName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Version
            // 
            this.label_Version.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_Version.Location = new System.Drawing.Point(12, 56);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(276, 20);
            this.label_Version.TabIndex = 1;
            this.label_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_FormClose
            // 
            this.button_FormClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.button_FormClose.Location = new System.Drawing.Point(113, 89);
            this.button_FormClose.Name = "button_FormClose";
            this.button_FormClose.Size = new System.Drawing.Size(73, 29);
            this.button_FormClose.TabIndex = 2;
            this.button_FormClose.Text = "CLOSE";
            this.button_FormClose.UseVisualStyleBackColor = true;
            this.button_FormClose.Click += new System.EventHandler(this.button_FormClose_Click);
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 130);
            this.Controls.Add(this.button_FormClose);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.label_ProgramName);
            this.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ABOUT";
            this.Load += new System.EventHandler(this.Form3_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label_ProgramName;
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.Button button_FormClose;
    }
}
