namespace AC_Power_Analyser
{
    partial class Form4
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
            this.label_Message = new System.Windows.Forms.Label();

            this.button_FormClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Message
            // 
            this.label_Message.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.label_Message.Location = new System.Drawing.Point(12, 12);
            this.label_Message.Name = "label_Message";
            this.label_Message.Size = new System.Drawing.Size(276, 40);
            this.label_Message.TabIndex = 0;
            this.label_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_FormClose
            // 
            this.button_FormClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.button_FormClose.Location = new System.Drawing.Point(113, 59);
            this.button_FormClose.Name = "button_FormClose";
            this.button_FormClose.Size = new System.Drawing.Size(73, 29);
            this.button_FormClose.TabIndex = 2;
            this.button_FormClose.Text = "OK";
            this.button_FormClose.UseVisualStyleBackColor = true;
            this.button_FormClose.Click += new System.EventHandler(this.button_FormClose_Click);
            // 
            // Form4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.button_FormClose);

            this.Controls.Add(this.label_Message);
            this.Font = new System.Drawing.Font("Meiryo UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "INFORMATION";
            this.Load += new System.EventHandler(this.Form4_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label_Message;

        private System.Windows.Forms.Button button_FormClose;
    }
}
