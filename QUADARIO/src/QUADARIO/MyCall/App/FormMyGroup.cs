/*
 * Builds a group board screen entirely in code: a list of boards, the selected board's notes, the
 * chosen note's text, and an editor with write, update and delete buttons. On load it fetches the
 * boards through OpenAPIBridge and selects the first one, which fires the board handler that fills
 * the note list. Picking a note shows its text, copies it into the editor and raises its read
 * count. Every write, update or delete calls the bridge and then reruns the board handler, so the
 * list is read again from the server. Closing goes through onClickHome, which also hides the host
 * panel passed to SetParentPanel.
 */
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
        private TextBox textBoxWriteTitle;
        private TextBox textBoxWriteNote;

        public FormMyGroup()
        {
            Name = "FormMyGroup";
            Text = "그룹";
            BackColor = Color.White;
            SuspendLayout();
            // Uses the group name from Program.gMyInfo when there is one; with no info or an empty
            // name the title falls back to "그룹".
            Label labelTitle = new Label() { Text = Program.gMyInfo == null || string.IsNullOrEmpty(Program.gMyInfo.GROUP_NAME) ? "그룹" : Program.gMyInfo.GROUP_NAME,
                Location = new Point(16, 12), Size = new Size(400, 28), Font = new Font(Font.FontFamily, 14F, FontStyle.Bold) };
            Button buttonHome = new Button() { Text = "닫기", Location = new Point(496, 10), Size = new Size(80, 30) };
            buttonHome.Click += (s, e) => onClickHome();
            // With DisplayMember "NAME" the box shows each BBS object's NAME, while the items stay
            // BBS objects that the handlers read back through SelectedItem.
            listBoxBBS = new ListBox() { Location = new Point(16, 50), Size = new Size(160, 420), DisplayMember = "NAME" };
            listBoxBBS.SelectedIndexChanged += new EventHandler(listBoxBBS_SelectedIndexChanged);
            // With single selection and HideSelection off, at most one note is selected and it
            // stays highlighted while focus is in the editor, so 수정 and 삭제 still find
            // SelectedItems[0].
            listViewNote = new ListView() { Location = new Point(186, 50), Size = new Size(390, 200), View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
            listViewNote.Columns.Add("제목", 210);
            listViewNote.Columns.Add("작성자", 80);
            listViewNote.Columns.Add("작성일", 80);
            listViewNote.SelectedIndexChanged += new EventHandler(listViewNote_SelectedIndexChanged);
            textBoxNote = new TextBox() { Location = new Point(186, 260), Size = new Size(390, 210), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            // 글쓰기 / 수정 / 삭제: a note of the selected board from the title and text below; 수정 and 삭제
            // act on the selected note (the board host lets only its writer change it)
            textBoxWriteTitle = new TextBox() { Location = new Point(186, 480), Size = new Size(390, 24) };
            textBoxWriteNote = new TextBox() { Location = new Point(186, 510), Size = new Size(390, 90), Multiline = true, ScrollBars = ScrollBars.Vertical };
            Button buttonWrite = new Button() { Text = "글쓰기", Location = new Point(306, 606), Size = new Size(86, 30) };
            buttonWrite.Click += new EventHandler(buttonWrite_Click);
            Button buttonUpdate = new Button() { Text = "수정", Location = new Point(398, 606), Size = new Size(86, 30) };
            buttonUpdate.Click += new EventHandler(buttonUpdate_Click);
            Button buttonDelete = new Button() { Text = "삭제", Location = new Point(490, 606), Size = new Size(86, 30) };
            buttonDelete.Click += new EventHandler(buttonDelete_Click);
            Controls.AddRange(new Control[] { labelTitle, buttonHome, listBoxBBS, listViewNote, textBoxNote,
                new Label() { Text = "제목", Location = new Point(116, 484), Size = new Size(60, 20) }, textBoxWriteTitle,
                new Label() { Text = "내용", Location = new Point(116, 514), Size = new Size(60, 20) }, textBoxWriteNote,
                buttonWrite, buttonUpdate, buttonDelete });
            ResumeLayout(false);
            // Runs once, on first show, after every control above exists.
            Load += new EventHandler(FormMyGroup_Load);
        }

        /// <summary>
        /// Stores the panel that onClickHome hides; the form keeps no other reference to its host.
        /// </summary>
        public void SetParentPanel(Panel panel)
        {
            mParentPanel = panel;
        }

        /// <summary>
        /// Closes the form first, then calls the main window's ShowHidePanel through a delegate
        /// with the stored panel and false.
        /// </summary>
        public void onClickHome()
        {
            Close();
            new ShowHidePanel(FrmMain.gMain.ShowHidePanel).Invoke(mParentPanel, false);
        }

        /// <summary>
        /// Part of IMainFormChildFrm; this form ignores location menu title updates.
        /// </summary>
        public void onUpdateLocationMenuTitle(string locationMenu)
        {
        }

        private void FormMyGroup_Load(object sender, EventArgs e)
        {
            List<BBS> list = OpenAPIBridge.GetBBSList();
            // The box is cleared before the null check, so a failed fetch leaves an empty board
            // list rather than stale boards.
            listBoxBBS.Items.Clear();
            if (list == null) return;
            foreach (BBS bbs in list) listBoxBBS.Items.Add(bbs);
            // Setting index 0 raises SelectedIndexChanged, which loads that board's notes; with no
            // boards nothing is selected and the note list stays empty.
            if (listBoxBBS.Items.Count > 0) listBoxBBS.SelectedIndex = 0;
        }

        private void listBoxBBS_SelectedIndexChanged(object sender, EventArgs e)
        {
            BBS bbs = listBoxBBS.SelectedItem as BBS;
            // The previous board's notes and text are cleared first, so a null selection or a
            // failed fetch leaves both panes empty.
            listViewNote.Items.Clear();
            textBoxNote.Text = string.Empty;
            if (bbs == null) return;
            List<BoardNote> notes = OpenAPIBridge.GetBoardNoteList(bbs.BBS_ID);
            if (notes == null) return;
            foreach (BoardNote note in notes)
            {
                ListViewItem item = new ListViewItem(note.TITLE);
                // Shows the writer's display name, and the writer id only when the name is null,
                // not when it is empty.
                item.SubItems.Add(note.WRITERNAME ?? note.WRITER);
                item.SubItems.Add(note.CREATE_DT.ToString("yyyy-MM-dd"));
                // The note object rides in Tag; the selection, update and delete handlers cast it
                // back from here.
                item.Tag = note;
                listViewNote.Items.Add(item);
            }
        }

        private void listViewNote_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared, for example by Items.Clear
            // during a reload; the count check skips that case.
            if (listViewNote.SelectedItems.Count < 1) return;
            BoardNote note = (BoardNote)listViewNote.SelectedItems[0].Tag;
            textBoxNote.Text = note.NOTE;
            // Copying into the editor lets 수정 start from the current title and text.
            textBoxWriteTitle.Text = note.TITLE;
            textBoxWriteNote.Text = note.NOTE;
            // Raised on every selection change that lands on a note, including a second pick of
            // the same note.
            OpenAPIBridge.IncreaseReadCount(note.SEQ);
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            BBS bbs = listBoxBBS.SelectedItem as BBS;
            // A board and a non-empty title are required; the text may be empty. Otherwise the
            // click does nothing and shows no message.
            if (bbs == null || string.IsNullOrEmpty(textBoxWriteTitle.Text)) return;
            if (!OpenAPIBridge.WriteBoardNote(new BoardNote { BBS_ID = bbs.BBS_ID, TITLE = textBoxWriteTitle.Text, NOTE = textBoxWriteNote.Text }))
                MsgBox.Error("글을 저장하지 못했습니다.");
            // Reloads whether or not the save worked, reusing the board handler, which ignores its
            // arguments; this also clears the note selection and the shown text.
            listBoxBBS_SelectedIndexChanged(sender, e);
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (listViewNote.SelectedItems.Count < 1 || string.IsNullOrEmpty(textBoxWriteTitle.Text)) return;
            BoardNote note = (BoardNote)listViewNote.SelectedItems[0].Tag;
            // The edited title and text are written into the Tag object before the call, so after
            // a failed update that object holds the edits until the reload replaces the list.
            note.TITLE = textBoxWriteTitle.Text;
            note.NOTE = textBoxWriteNote.Text;
            if (!OpenAPIBridge.UpdateBoardNote(note))
                MsgBox.Error("글을 수정하지 못했습니다.");
            listBoxBBS_SelectedIndexChanged(sender, e);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listViewNote.SelectedItems.Count < 1) return;
            // The whole selected BoardNote is passed to the bridge, not just its SEQ.
            if (!OpenAPIBridge.DeleteBoardNote((BoardNote)listViewNote.SelectedItems[0].Tag))
                MsgBox.Error("글을 삭제하지 못했습니다.");
            listBoxBBS_SelectedIndexChanged(sender, e);
        }
    }
}
