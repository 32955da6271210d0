namespace GartaVel
{
    partial class MsgColorEditor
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
            this.label1 = new System.Windows.Forms.Label();
            this.msgTxt = new System.Windows.Forms.TextBox();
            this.bgColorBtn = new System.Windows.Forms.Button();
            this.fColorBtn = new System.Windows.Forms.Button();
            this.sampleLbl = new System.Windows.Forms.Label();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(200, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "טקסט ההודעה";
            // 
            // msgTxt
            // 
            this.msgTxt.Location = new System.Drawing.Point(12, 12);
            this.msgTxt.Name = "msgTxt";
            this.msgTxt.Size = new System.Drawing.Size(180, 20);
            this.msgTxt.TabIndex = 1;
            this.msgTxt.TextChanged += new System.EventHandler(this.msgTxt_TextChanged);
            // 
            // bgColorBtn
            // 
            this.bgColorBtn.Location = new System.Drawing.Point(146, 44);
            this.bgColorBtn.Name = "bgColorBtn";
            this.bgColorBtn.Size = new System.Drawing.Size(124, 24);
            this.bgColorBtn.TabIndex = 2;
            this.bgColorBtn.Text = "צבע רקע";
            this.bgColorBtn.UseVisualStyleBackColor = true;
            this.bgColorBtn.Click += new System.EventHandler(this.bgColorBtn_Click);
            // 
            // fColorBtn
            // 
            this.fColorBtn.Location = new System.Drawing.Point(12, 44);
            this.fColorBtn.Name = "fColorBtn";
            this.fColorBtn.Size = new System.Drawing.Size(124, 24);
            this.fColorBtn.TabIndex = 3;
            this.fColorBtn.Text = "צבע טקסט";
            this.fColorBtn.UseVisualStyleBackColor = true;
            this.fColorBtn.Click += new System.EventHandler(this.fColorBtn_Click);
            // 
            // sampleLbl
            // 
            this.sampleLbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sampleLbl.Location = new System.Drawing.Point(12, 80);
            this.sampleLbl.Name = "sampleLbl";
            this.sampleLbl.Size = new System.Drawing.Size(258, 30);
            this.sampleLbl.TabIndex = 4;
            this.sampleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // okBtn
            // 
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(173, 122);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(97, 24);
            this.okBtn.TabIndex = 5;
            this.okBtn.Text = "אישור";
            this.okBtn.UseVisualStyleBackColor = true;
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(12, 122);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(97, 24);
            this.cancelBtn.TabIndex = 6;
            this.cancelBtn.Text = "ביטול";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // MsgColorEditor
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(282, 158);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.msgTxt);
            this.Controls.Add(this.bgColorBtn);
            this.Controls.Add(this.fColorBtn);
            this.Controls.Add(this.sampleLbl);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MsgColorEditor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "כלל צבע";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox msgTxt;
        private System.Windows.Forms.Button bgColorBtn;
        private System.Windows.Forms.Button fColorBtn;
        private System.Windows.Forms.Label sampleLbl;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
