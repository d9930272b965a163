/*
 * Read-only log window with two tabs, each holding a grid bound to a DataTable that the owner's
 * historyDB fills once, when the window is constructed. The grids are not reloaded while the
 * window stays open.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WelvaTix.Omakasekun.Forms
{
    /// <summary>
    /// 出品履歴とエラー履歴を表示するウインドウ.
    /// </summary>
    public class LogForm : Form
    {
        private IContainer components = null;
        private TabControl tabControl1;
        private TabPage tabPageHistory;
        private TabPage tabPageError;
        private DataGridView dataGridViewHistory;
        private DataGridView dataGridViewError;

        /// <summary>
        /// owner is used only during construction and is not stored. A null owner throws at the
        /// first historyDB access.
        /// </summary>
        public LogForm(MainForm owner)
        {
            InitializeComponent();

            // 履歴はメインウインドウの HistoryDB から読み込む
            DataTable history = new DataTable();
            owner.historyDB.SelectHistory(history);
            this.dataGridViewHistory.DataSource = history;

            DataTable error = new DataTable();
            owner.historyDB.SelectError(error);
            this.dataGridViewError.DataSource = error;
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
            this.tabControl1 = new TabControl();
            this.tabPageHistory = new TabPage();
            this.tabPageError = new TabPage();
            this.dataGridViewHistory = new DataGridView();
            this.dataGridViewError = new DataGridView();
            this.tabControl1.SuspendLayout();
            this.tabPageHistory.SuspendLayout();
            this.tabPageError.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewHistory)).BeginInit();
            ((ISupportInitialize)(this.dataGridViewError)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageHistory);
            this.tabControl1.Controls.Add(this.tabPageError);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(784, 461);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageHistory
            // 
            this.tabPageHistory.Controls.Add(this.dataGridViewHistory);
            this.tabPageHistory.Location = new Point(4, 22);
            this.tabPageHistory.Name = "tabPageHistory";
            this.tabPageHistory.Size = new Size(776, 435);
            this.tabPageHistory.TabIndex = 0;
            this.tabPageHistory.Text = "出品履歴";
            this.tabPageHistory.UseVisualStyleBackColor = true;
            // 
            // tabPageError
            // 
            this.tabPageError.Controls.Add(this.dataGridViewError);
            this.tabPageError.Location = new Point(4, 22);
            this.tabPageError.Name = "tabPageError";
            this.tabPageError.Size = new Size(776, 435);
            this.tabPageError.TabIndex = 1;
            this.tabPageError.Text = "エラー履歴";
            this.tabPageError.UseVisualStyleBackColor = true;
            // 
            // dataGridViewHistory
            // 
            this.dataGridViewHistory.AllowUserToAddRows = false;
            this.dataGridViewHistory.AllowUserToDeleteRows = false;
            this.dataGridViewHistory.Dock = DockStyle.Fill;
            this.dataGridViewHistory.Location = new Point(0, 0);
            this.dataGridViewHistory.Name = "dataGridViewHistory";
            this.dataGridViewHistory.ReadOnly = true;
            this.dataGridViewHistory.RowTemplate.Height = 21;
            this.dataGridViewHistory.Size = new Size(776, 435);
            this.dataGridViewHistory.TabIndex = 0;
            // 
            // dataGridViewError
            // 
            this.dataGridViewError.AllowUserToAddRows = false;
            this.dataGridViewError.AllowUserToDeleteRows = false;
            this.dataGridViewError.Dock = DockStyle.Fill;
            this.dataGridViewError.Location = new Point(0, 0);
            this.dataGridViewError.Name = "dataGridViewError";
            this.dataGridViewError.ReadOnly = true;
            this.dataGridViewError.RowTemplate.Height = 21;
            this.dataGridViewError.Size = new Size(776, 435);
            this.dataGridViewError.TabIndex = 0;
            // 
            // LogForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 461);
            this.Controls.Add(this.tabControl1);
            this.Name = "LogForm";
            this.Text = "ログ表示";
            this.tabControl1.ResumeLayout(false);
            this.tabPageHistory.ResumeLayout(false);
            this.tabPageError.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridViewHistory)).EndInit();
            ((ISupportInitialize)(this.dataGridViewError)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
