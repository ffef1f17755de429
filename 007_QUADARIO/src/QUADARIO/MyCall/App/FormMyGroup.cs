using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// The shop group's board (main menu "그룹"): the group's boards, their notes, and the
    /// selected note's text, read from the group server.
    /// </summary>
    public class FormMyGroup : Form, IMainFormChildFrm
    {
        private Panel mParentPanel;
        private ListBox listBoxBBS;
        private ListView listViewNote;
        private TextBox textBoxNote;

        public FormMyGroup()
        {
            Name = "FormMyGroup";
            Text = "그룹";
            BackColor = Color.White;
            SuspendLayout();
            Label labelTitle = new Label() { Text = Program.gMyInfo == null || string.IsNullOrEmpty(Program.gMyInfo.GROUP_NAME) ? "그룹" : Program.gMyInfo.GROUP_NAME,
                Location = new Point(16, 12), Size = new Size(400, 28), Font = new Font(Font.FontFamily, 14F, FontStyle.Bold) };
            Button buttonHome = new Button() { Text = "닫기", Location = new Point(496, 10), Size = new Size(80, 30) };
            buttonHome.Click += (s, e) => onClickHome();
            listBoxBBS = new ListBox() { Location = new Point(16, 50), Size = new Size(160, 420), DisplayMember = "NAME" };
            listBoxBBS.SelectedIndexChanged += new EventHandler(listBoxBBS_SelectedIndexChanged);
            listViewNote = new ListView() { Location = new Point(186, 50), Size = new Size(390, 200), View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
            listViewNote.Columns.Add("제목", 230);
            listViewNote.Columns.Add("작성자", 80);
            listViewNote.Columns.Add("작성일", 80);
            listViewNote.SelectedIndexChanged += new EventHandler(listViewNote_SelectedIndexChanged);
            textBoxNote = new TextBox() { Location = new Point(186, 260), Size = new Size(390, 210), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            Controls.AddRange(new Control[] { labelTitle, buttonHome, listBoxBBS, listViewNote, textBoxNote });
            ResumeLayout(false);
            Load += new EventHandler(FormMyGroup_Load);
        }

        public void SetParentPanel(Panel panel)
        {
            mParentPanel = panel;
        }

        public void onClickHome()
        {
            Close();
            new ShowHidePanel(FrmMain.gMain.ShowHidePanel).Invoke(mParentPanel, false);
        }

        public void onUpdateLocationMenuTitle(string locationMenu)
        {
        }

        private void FormMyGroup_Load(object sender, EventArgs e)
        {
            List<BBS> list = OpenAPIBridge.GetBBSList();
            listBoxBBS.Items.Clear();
            if (list == null) return;
            foreach (BBS bbs in list) listBoxBBS.Items.Add(bbs);
            if (listBoxBBS.Items.Count > 0) listBoxBBS.SelectedIndex = 0;
        }

        private void listBoxBBS_SelectedIndexChanged(object sender, EventArgs e)
        {
            BBS bbs = listBoxBBS.SelectedItem as BBS;
            listViewNote.Items.Clear();
            textBoxNote.Text = string.Empty;
            if (bbs == null) return;
            List<BoardNote> notes = OpenAPIBridge.GetBoardNoteList(bbs.BBS_ID);
            if (notes == null) return;
            foreach (BoardNote note in notes)
            {
                ListViewItem item = new ListViewItem(note.TITLE);
                item.SubItems.Add(note.WRITERNAME ?? note.WRITER);
                item.SubItems.Add(note.CREATE_DT.ToString("yyyy-MM-dd"));
                item.Tag = note;
                listViewNote.Items.Add(item);
            }
        }

        private void listViewNote_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewNote.SelectedItems.Count < 1) return;
            textBoxNote.Text = ((BoardNote)listViewNote.SelectedItems[0].Tag).NOTE;
        }
    }
}
