/*
 * Error dialog that shows a caller-supplied summary line above a read-only, non-wrapping text box
 * holding the exception's full text; its OK button returns DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelvaTix.Omakasekun.Forms
{
    /// <summary>
    /// 例外の内容を表示するダイアログ.
    /// </summary>
    public class ExceptionForm : Form
    {
        private IContainer components = null;
        private Label message;
        private TextBox detail;
        private Button btnOK;

        public ExceptionForm(Exception ex, string message, string detail)
        {
            InitializeComponent();
            this.message.Text = message;

            // 補足情報があれば例外の内容の後に続けて表示
            this.detail.Text = ex.ToString();
            if (!string.IsNullOrEmpty(detail))
            {
                this.detail.Text += "\r\n\r\n" + detail;
            }
        }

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
            this.message = new Label();
            this.detail = new TextBox();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // message
            // 
            this.message.AutoSize = true;
            this.message.Location = new Point(12, 13);
            this.message.Name = "message";
            this.message.Size = new Size(0, 12);
            this.message.TabIndex = 0;
            // 
            // detail
            // 
            this.detail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.detail.Location = new Point(14, 38);
            this.detail.Multiline = true;
            this.detail.Name = "detail";
            this.detail.ReadOnly = true;
            this.detail.ScrollBars = ScrollBars.Both;
            this.detail.Size = new Size(456, 180);
            this.detail.TabIndex = 1;
            this.detail.WordWrap = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(395, 226);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // ExceptionForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 261);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.detail);
            this.Controls.Add(this.message);
            this.MinimizeBox = false;
            this.Name = "ExceptionForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "エラー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
