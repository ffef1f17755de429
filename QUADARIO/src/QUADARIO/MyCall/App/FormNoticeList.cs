/*
 * Shows the shop's notices from OpenAPIBridge.GetNoticeBoardList in a four-column dialog and opens
 * the chosen one modally in FormGroupNotice. Double click and 보기 both run btnOpen_Click, and after
 * the notice closes the list is fetched again so the read counts are fresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 공지사항 (the main window's notice button): the notices sent to the shop, newest first. The one
    /// picked (double click or 보기) opens as the login popup shows one (FormGroupNotice, whose closing
    /// raises its read count); the list is then read again.
    /// </summary>
    public class FormNoticeList : Form
    {
        private ListView listViewNotice;
        private Button btnOpen;
        private Button btnClose;

        public FormNoticeList()
        {
            InitializeComponent();
            Load += (s, e) => FillNotices();
        }

        private void InitializeComponent()
        {
            this.listViewNotice = new ListView();
            this.btnOpen = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.listViewNotice.View = View.Details;
            this.listViewNotice.FullRowSelect = true;
            this.listViewNotice.MultiSelect = false;
            this.listViewNotice.HideSelection = false;
            this.listViewNotice.Font = new Font("NanumBarunGothic", 11F);
            this.listViewNotice.Location = new Point(10, 10);
            this.listViewNotice.Size = new Size(560, 330);
            this.listViewNotice.Columns.Add("제목", 260);
            this.listViewNotice.Columns.Add("작성자", 100);
            this.listViewNotice.Columns.Add("작성일", 120);
            this.listViewNotice.Columns.Add("조회", 60, HorizontalAlignment.Right);
            this.listViewNotice.DoubleClick += new EventHandler(this.btnOpen_Click);
            this.btnOpen.Text = "보기";
            this.btnOpen.Location = new Point(380, 350);
            this.btnOpen.Size = new Size(90, 40);
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            this.btnClose.Text = "닫기";
            this.btnClose.Location = new Point(480, 350);
            this.btnClose.Size = new Size(90, 40);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.listViewNotice, this.btnOpen, this.btnClose });
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(580, 400);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "공지사항";
            this.Name = "FormNoticeList";
            this.ResumeLayout(false);
        }

        private void FillNotices()
        {
            // Cleared first, so a null result leaves an empty list.
            listViewNotice.Items.Clear();
            List<BoardNote> notes = OpenAPIBridge.GetNoticeBoardList();
            if (notes == null)
                return;
            foreach (BoardNote note in notes)
            {
                ListViewItem item = new ListViewItem(note.TITLE);
                item.SubItems.Add(note.WRITERNAME ?? note.WRITER);
                item.SubItems.Add(note.CREATE_DT.ToString("yyyy-MM-dd"));
                // The 조회 column, right-aligned, holds the read count.
                item.SubItems.Add(note.READ_CNT.ToString());
                item.Tag = note;
                listViewNotice.Items.Add(item);
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // A double click on empty space selects nothing and returns here.
            if (listViewNotice.SelectedItems.Count < 1)
                return;
            // The using block disposes the notice dialog once ShowDialog returns, since a form
            // shown modally is not disposed when it closes.
            using (FormGroupNotice notice = new FormGroupNotice((BoardNote)listViewNotice.SelectedItems[0].Tag))
            {
                notice.ShowDialog(this);
            }
            FillNotices();
        }
    }
}
