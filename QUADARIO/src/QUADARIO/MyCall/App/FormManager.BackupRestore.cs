/*
 * Handles several settings-screen tasks: editing delivery-person rows from a list view, six fixed
 * memo slots, local file backup and restore of the SQLite database, cloud backup and restore, and
 * wiping the data. Edits and memos go through mDao with Hashtable parameters whose keys are column
 * names. InitMemo fills the aMemoText cache, and the memo save handlers read it to detect changes
 * and to choose insert or update, so it must run before they are used. The local backup and
 * restore code shares the isThisInvoked flag, the sMode string and the progress bars with FileCopy
 * and the progress-bar setters. Settings are persisted through Settings.Default.Save after each
 * change.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.DataManage;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.Notification;
using System.IO;
using System.Reflection;

namespace QUADARIO.MyCall.App
{
    public partial class FormManager : Form, IMainFormChildFrm
    {
        /// <summary>
        /// Validates with chkInputField, then compares every edit field against the selected list
        /// row. If nothing differs it stops; otherwise it asks for confirmation and sends the
        /// update. It reads SelectedItems[0] directly, so it relies on a row being selected.
        /// </summary>
        private void btnMod__Click(object sender, EventArgs e)
        {
            if (chkInputField())
            {
                string selectedDeliveryManEmployeeType = getSelectedDeliveryManEmployeeType(comboBoxDeliveryManEmployeeType);
                // The row index drives every SubItems lookup below. Columns used: 1 name, 2
                // contact, 5 memo, 6 working flag "Y"/"N", 7 employee type name.
                int index = listViewDeliveryMan.SelectedItems[0].Index;
                
                // Both sides are TrimEnd-ed, so trailing spaces alone never count as a change. The
                // type column holds a display name and is converted to the type code before
                // comparing with the combo's code.
                if (
                txtDeliveryManName.Text.TrimEnd() == listViewDeliveryMan.Items[index].SubItems[1].Text.TrimEnd() && 
                txtDeliveryManContact.Text.TrimEnd() == listViewDeliveryMan.Items[index].SubItems[2].Text.TrimEnd() &&
                (rdbModWorking.Checked && listViewDeliveryMan.Items[index].SubItems[6].Text.TrimEnd() == "Y" || rdbModQuit.Checked && listViewDeliveryMan.Items[index].SubItems[6].Text.TrimEnd() == "N") &&
                txtMemo.Text.TrimEnd() == listViewDeliveryMan.Items[index].SubItems[5].Text.TrimEnd() &&
                string.Compare(selectedDeliveryManEmployeeType, convertDeliveryManEmployeeTypeNameToType(listViewDeliveryMan.Items[index].SubItems[7].Text.TrimEnd())) == 0)
                {
                    MessageBox.Show("변경된 정보가 없습니다!");
                    txtDeliveryManName.Focus();
                    return;
                }
                // The wording depends on the row's working flag. If the flag is neither "Y" nor
                // "N", confirmText stays empty and the Yes/No box shows with no message.
                string confirmText = string.Empty;
                if (listViewDeliveryMan.Items[index].SubItems[6].Text.TrimEnd() == "N")
                {
                    confirmText = "이미 그만 둔 배달대행/배달원입니다. 정보를 변경하시겠습니까?";
                }
                else if (listViewDeliveryMan.Items[index].SubItems[6].Text.TrimEnd() == "Y")
                {
                    confirmText = "새로운 배달대행/배달사원인 경우, '신규등록'을 이용해주십시오!\n대송대행/배달원의 배달이력 정보에 영향을 미칠 수 있으니, 확인 바랍니다.\n기존 배달사원정보를 변경 하시겠습니까?";
                }
                if (MessageBox.Show(confirmText, "배달대행/배달원 변경 확인", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // EMPLOYEE_NO comes from txtSEQ, which
                    // listViewDeliveryMan_SelectedIndexChanged fills from column 0. The phone
                    // number is stored with hyphens removed, for example "010-1234-5678" becomes
                    // "01012345678".
                    Hashtable hashtable = new Hashtable();
                    hashtable.Add("EMPLOYEE_NO", txtSEQ.Text);
                    hashtable.Add("EMPLOYEE_NAME", txtDeliveryManName.Text.Trim());
                    hashtable.Add("EMPLOYEE_PHONE_NO", txtDeliveryManContact.Text.Replace("-", string.Empty).Trim());
                    hashtable.Add("EMPLOYEE_MEMO", txtMemo.Text.Trim());
                    if (rdbModWorking.Checked)
                    {
                        hashtable.Add("EMPLOYEE_WORK", "Y");
                    }
                    else
                    {
                        hashtable.Add("EMPLOYEE_WORK", "N");
                    }
                    hashtable.Add("EMPLOYEE_TYPE", selectedDeliveryManEmployeeType);
                    // On success the list is reloaded through InitDeliveryMan with the edited
                    // number, and the early return skips the failure message. That message appears
                    // only when UpdateDeliveryMan returns false.
                    if (mDao.UpdateDeliveryMan(hashtable))
                    {
                        InitDeliveryMan(txtSEQ.Text);
                        return;
                    }
                
                    MessageBox.Show("배달원 정보 변경에 실패하였습니다!");
                }
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the selected row into the edit controls. The count check matters because ListView
        /// raises SelectedIndexChanged when a selection is cleared as well as when it is made.
        /// </summary>
        private void listViewDeliveryMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewDeliveryMan.SelectedItems.Count < 1)
            {
                return;
            }
            int index = listViewDeliveryMan.SelectedItems[0].Index;
            txtSEQ.Text = listViewDeliveryMan.Items[index].SubItems[0].Text;
            txtDeliveryManName.Text = listViewDeliveryMan.Items[index].SubItems[1].Text.TrimEnd();
            txtDeliveryManContact.Text = listViewDeliveryMan.Items[index].SubItems[2].Text.TrimEnd();
            txtMemo.Text = listViewDeliveryMan.Items[index].SubItems[5].Text.TrimEnd();
            // A flag other than "Y" or "N" leaves both radio buttons as they were.
            switch (listViewDeliveryMan.Items[index].SubItems[6].Text.TrimEnd())
            {
                case "Y":
                    rdbModWorking.Checked = true;
                    rdbModQuit.Checked = false;
                    break;
                case "N":
                    rdbModWorking.Checked = false;
                    rdbModQuit.Checked = true;
                    break;
            }
            // The row stores the type name, so it is converted to the code before selecting the
            // matching combo entry.
            selectDeliveryManEmployeeType(comboBoxDeliveryManEmployeeType, convertDeliveryManEmployeeTypeNameToType(listViewDeliveryMan.Items[index].SubItems[7].Text.TrimEnd()));
        }

        /// <summary>
        /// Draws a 1-pixel solid gray border on all four sides. The rectangle is
        /// base.ClientRectangle, the form's own client area, drawn onto the panel's Graphics.
        /// </summary>
        private void panel4_Paint(object sender, PaintEventArgs e)
        {
            int borderWidth = 1;
            ControlPaint.DrawBorder(e.Graphics, base.ClientRectangle, Color.FromArgb(176, 179, 186), borderWidth, ButtonBorderStyle.Solid, Color.FromArgb(176, 179, 186), borderWidth, ButtonBorderStyle.Solid, Color.FromArgb(176, 179, 186), borderWidth, ButtonBorderStyle.Solid, Color.FromArgb(176, 179, 186), borderWidth, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Loads stored memos and places each by its SEQ_NO into controls found by name anywhere in
        /// the control tree. For example, SEQ_NO 3 fills btnMemo3's caption, txtMemoText3 and
        /// aMemoText[2].
        /// </summary>
        private void InitMemo()
        {
            IList<QUADARIO.MyCall.App.Model.Memo> memoList = mDao.getMemoList();
            // With no memos it returns early, so aMemoText keeps its previous contents and
            // chkboxUseLastMemo is not set from the settings.
            if (memoList == null || memoList.Count < 1)
            {
                return;
            }
            if (memoList != null && memoList.Count > 0)
            {
                int SEQ = 0;
                foreach (QUADARIO.MyCall.App.Model.Memo memo in memoList)
                {
                    // SEQ_NO goes through ToString and int.Parse, so a non-numeric value throws
                    // FormatException.
                    SEQ = int.Parse(memo.SEQ_NO.ToString());
                    string ctlBtnName = String.Format("btnMemo{0}", SEQ);
                    string ctlContName = String.Format("txtMemoText{0}", SEQ);

                    var ctlButton = this.Controls.Find(ctlBtnName, true);
                    if (ctlButton.Length > 0 && ctlButton[0] != null)
                    {
                        (ctlButton[0] as Button).Text = memo.MEMO_TITLE.TrimEnd();
                    }
                    var ctlTextbox = this.Controls.Find(ctlContName, true);
                    if (ctlTextbox.Length > 0 && ctlTextbox[0] != null)
                    {
                        (ctlTextbox[0] as TextBox).Text = memo.MEMO_TEXT.TrimEnd();
                        // The cache is written only when the textbox is found. The save handlers
                        // compare against this trimmed text and treat a null entry as "no stored
                        // row yet".
                        aMemoText[SEQ - 1] = memo.MEMO_TEXT.TrimEnd();
                    }
                }
            }
            // If this changes Checked, chkboxUseLastMemo_CheckedChanged fires and writes the same
            // value straight back to the settings.
            this.chkboxUseLastMemo.Checked  = (Settings.Default.USE_LAST_MEMO == "Y" ? true : false );
        }

        /// <summary>
        /// Stores the checkbox as "Y" or "N" and saves the user settings immediately.
        /// </summary>
        private void chkboxUseLastMemo_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.USE_LAST_MEMO = ( chkboxUseLastMemo.Checked ? "Y" : "N" ) ;
            Settings.Default.Save();
        }

        /// <summary>
        /// Wraps the sequence number in a SEQ_NO parameter and returns whatever mDao.getMemo
        /// returns for it.
        /// </summary>
        private Model.Memo getMemo(int SEQ)
        {
            Hashtable param = new Hashtable();
            param.Add("SEQ_NO", SEQ);
            return mDao.getMemo(param);
        }

        /// <summary>
        /// Saves memo slot 1. The trimmed textbox text is compared with aMemoText[0]; a null cache
        /// entry selects InsertMemo, otherwise UpdateMemo is used. InitMemo then reloads so the
        /// cache matches the stored value.
        /// </summary>
        private void btnMemoSave1_Click(object sender, EventArgs e)
        {
            String sMsg = "메모 저장에 실패했습니다!";
            
            // When the cache entry is null, Equals is always false, so an empty textbox still
            // leads to inserting an empty memo.
            if (txtMemoText1.Text.Trim().Equals(aMemoText[0]))
            {
                sMsg = "변경된 내용이 없습니다!";
                txtMemoText1.Focus();
                MessageBox.Show(sMsg);
                return;
            }
            Hashtable htPara = new Hashtable();
            htPara.Add("SEQ_NO", 1);
            // The title is always saved empty; only the text comes from the textbox.
            htPara.Add("MEMO_TITLE", string.Empty);
            htPara.Add("MEMO_TEXT", txtMemoText1.Text.Trim());

            if (aMemoText[0] == null)
            {
                if (mDao.InsertMemo(htPara)) sMsg = "메모가 등록되었습니다!";
            }
            else
            {
                if (mDao.UpdateMemo(htPara)) sMsg = "메모가 저장되었습니다!";
            }

            // Reloads even when the DAO call failed. sMsg keeps the failure text unless InsertMemo
            // or UpdateMemo returned true.
            InitMemo();
            MessageBox.Show(sMsg);
        }

        /// <summary>
        /// Same flow as btnMemoSave1_Click for slot 2, using txtMemoText2 and aMemoText[1].
        /// </summary>
        private void btnMemoSave2_Click(object sender, EventArgs e)
        {
            String sMsg = "메모 저장에 실패했습니다!";

            if (txtMemoText2.Text.Trim().Equals(aMemoText[1]))
            {
                sMsg = "변경된 내용이 없습니다!";
                txtMemoText2.Focus();
                MessageBox.Show(sMsg);
                return;
            }
            Hashtable htPara = new Hashtable();
            htPara.Add("SEQ_NO", 2);
            htPara.Add("MEMO_TITLE", string.Empty);
            htPara.Add("MEMO_TEXT", txtMemoText2.Text.Trim());

            if (aMemoText[1] == null)
            {
                if (mDao.InsertMemo(htPara)) sMsg = "메모가 등록되었습니다!";
            }
            else
            {
                if (mDao.UpdateMemo(htPara)) sMsg = "메모가 저장되었습니다!";
            }

            InitMemo();
            MessageBox.Show(sMsg);
        }

        /// <summary>
        /// Same flow as btnMemoSave1_Click for slot 3, using txtMemoText3 and aMemoText[2].
        /// </summary>
        private void btnMemoSave3_Click(object sender, EventArgs e)
        {
            String sMsg = "메모 저장에 실패했습니다!";

            if (txtMemoText3.Text.Trim().Equals(aMemoText[2]))
            {
                sMsg = "변경된 내용이 없습니다!";
                txtMemoText3.Focus();
                MessageBox.Show(sMsg);
                return;
            }
            Hashtable htPara = new Hashtable();
            htPara.Add("SEQ_NO", 3);
            htPara.Add("MEMO_TITLE", string.Empty);
            htPara.Add("MEMO_TEXT", txtMemoText3.Text.Trim());

            if (aMemoText[2] == null)
            {
                if (mDao.InsertMemo(htPara)) sMsg = "메모가 등록되었습니다!";
            }
            else
            {
                if (mDao.UpdateMemo(htPara)) sMsg = "메모가 저장되었습니다!";
            }

            InitMemo();
            MessageBox.Show(sMsg);
        }

        /// <summary>
        /// Same flow as btnMemoSave1_Click for slot 4, using txtMemoText4 and aMemoText[3].
        /// </summary>
        private void btnMemoSave4_Click(object sender, EventArgs e)
        {
            String sMsg = "메모 저장에 실패했습니다!";
            
            if (txtMemoText4.Text.Trim().Equals(aMemoText[3]))
            {
                sMsg = "변경된 내용이 없습니다!";
                txtMemoText4.Focus();
                MessageBox.Show(sMsg);
                return;
            }
            Hashtable htPara = new Hashtable();
            htPara.Add("SEQ_NO", 4);
            htPara.Add("MEMO_TITLE", string.Empty);
            htPara.Add("MEMO_TEXT", txtMemoText4.Text.Trim());

            if (aMemoText[3] == null)
            {
                if (mDao.InsertMemo(htPara)) sMsg = "메모가 등록되었습니다!";
            }
            else
            {
                if (mDao.UpdateMemo(htPara)) sMsg = "메모가 저장되었습니다!";
            }

            InitMemo();
            MessageBox.Show(sMsg);
        }

        /// <summary>
        /// Same flow as btnMemoSave1_Click for slot 5, using txtMemoText5 and aMemoText[4].
        /// </summary>
        private void btnMemoSave5_Click(object sender, EventArgs e)
        {
            String sMsg = "메모 저장에 실패했습니다!";
            
            if (txtMemoText5.Text.Trim().Equals(aMemoText[4]))
            {
                sMsg = "변경된 내용이 없습니다!";
                txtMemoText5.Focus();
                MessageBox.Show(sMsg);
                return;
            }
            Hashtable htPara = new Hashtable();
            htPara.Add("SEQ_NO", 5);
            htPara.Add("MEMO_TITLE", string.Empty);
            htPara.Add("MEMO_TEXT", txtMemoText5.Text.Trim());

            if (aMemoText[4] == null)
            {
                if (mDao.InsertMemo(htPara)) sMsg = "메모가 등록되었습니다!";
            }
            else
            {
                if (mDao.UpdateMemo(htPara)) sMsg = "메모가 저장되었습니다!";
            }

            InitMemo();
            MessageBox.Show(sMsg);
        }

        /// <summary>
        /// Same flow as btnMemoSave1_Click for slot 6, using txtMemoText6 and aMemoText[5].
        /// </summary>
        private void btnMemoSave6_Click(object sender, EventArgs e)
        {
            String sMsg = "메모 저장에 실패했습니다!";
            
            if (txtMemoText6.Text.Trim().Equals(aMemoText[5]))
            {
                sMsg = "변경된 내용이 없습니다!";
                txtMemoText6.Focus();
                MessageBox.Show(sMsg);
                return;
            }
            Hashtable htPara = new Hashtable();
            htPara.Add("SEQ_NO", 6);
            htPara.Add("MEMO_TITLE", string.Empty);
            htPara.Add("MEMO_TEXT", txtMemoText6.Text.Trim());

            if (aMemoText[5] == null)
            {
                if (mDao.InsertMemo(htPara)) sMsg = "메모가 등록되었습니다!";
            }
            else
            {
                if (mDao.UpdateMemo(htPara)) sMsg = "메모가 저장되었습니다!";
            }

            InitMemo();
            MessageBox.Show(sMsg);
        }

        /// <summary>
        /// Runs on any change of Checked, both when checked and when unchecked. It stores "A"
        /// without reading Checked, along with the current path textbox.
        /// </summary>
        private void rdbAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.LOCAL_BACKUP_PATH = tbBackupPath.Text.TrimEnd();
            Settings.Default.LOCAL_BACKUP = "A";

            Settings.Default.Save();
        }

        /// <summary>
        /// Same as rdbAutomatic_CheckedChanged but stores "M". Both handlers run whenever the
        /// selection moves between the two buttons.
        /// </summary>
        private void rdbManual_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.LOCAL_BACKUP_PATH = tbBackupPath.Text.TrimEnd();
            Settings.Default.LOCAL_BACKUP = "M";

            Settings.Default.Save();
        }

        /// <summary>
        /// Restores the backup controls from the settings. Any LOCAL_BACKUP value other than "M"
        /// selects automatic. Setting Checked can fire the radio handlers above, which save the
        /// mode and path again.
        /// </summary>
        private void InitBackupRestore()
        {
            tbBackupPath.Text    = Settings.Default.LOCAL_BACKUP_PATH;
            switch (Settings.Default.LOCAL_BACKUP)
            {
                case "M" : rdbManual.Checked = true; break;
                case "A" : rdbAutomatic.Checked = true; break;
                default:   rdbAutomatic.Checked = true; break;
            }

            // The local backup and restore bars start at zero and visible; the cloud bar is
            // hidden.
            pbDataBackup.Value        = 0;
            pbDataBackup.Visible      = true;

            pbCloudBackup.Value = 0;
            pbCloudBackup.Visible = false ;

            tbRestorePath.Text  = String.Empty;
            pbDataRestore.Value       = 0;
            pbDataRestore.Visible     = true;

            panelVTBar.BackColor = Color.FromArgb(182, 182, 182);

            // The goods data section is shown only when Program.UseV2 is set.
            labelGoodsDataManage.Visible = Program.UseV2 ;
            panelGoodsDataManage.Visible = Program.UseV2 ;
        }

        /// <summary>
        /// Cancelling the dialog leaves the path unchanged. On OK the chosen folder is saved to the
        /// settings at once.
        /// </summary>
        private void btnBackupFldDlg_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog fldDlg = new System.Windows.Forms.FolderBrowserDialog();
            if (fldDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                tbBackupPath.Text = fldDlg.SelectedPath.ToString();
                Settings.Default.LOCAL_BACKUP_PATH = tbBackupPath.Text;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// When called off the UI thread it re-enters itself through Invoke with the same value, so
        /// the bar is only touched on the owning thread.
        /// </summary>
        private void SetBackupProgBar(int nPbVal)
        {
            if (this.pbDataBackup.InvokeRequired)
            {
                SetProgCallBack d = new SetProgCallBack(SetBackupProgBar);
                Invoke(d, nPbVal);
            }
            else
            {
                this.pbDataBackup.Value = nPbVal;
                // At 100 or more it stores the backup folder. Completion UI runs only while
                // isThisInvoked is true, and clearing the flag afterwards makes it run once per
                // backup.
                if (nPbVal >= 100)
                {
                    // An empty textbox falls back to the previously saved folder.
                    string sDir = (tbBackupPath.Text.Trim().Length < 1) ? Settings.Default.LOCAL_BACKUP_PATH : tbBackupPath.Text.Trim();
                    Settings.Default.LOCAL_BACKUP_PATH = sDir;
                    Settings.Default.Save();

                    if (isThisInvoked)
                    {
                        Cursor.Current = Cursors.Default;
                        btnBackupNow.Enabled = false;
                        ToastsManager.toastsInformation("백업이 완료되었습니다.", 5000);
                        pbDataBackup.Value = 0;
                        isThisInvoked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same thread marshalling as SetBackupProgBar, for the restore bar.
        /// </summary>
        private void SetRestoreProgBar(int nPbVal)
        {
            if (this.pbDataRestore.InvokeRequired)
            {
                SetProgCallBack d = new SetProgCallBack(SetRestoreProgBar);
                Invoke(d, nPbVal);
            }
            else
            {
                this.pbDataRestore.Value = nPbVal;
                if (nPbVal >= 100)
                {
                    // At completion it deletes sTargetDataPath when that file exists and its
                    // length equals the length of the file named in tbRestorePath.
                    if ( System.IO.File.Exists(sTargetDataPath) )
                    {
                      if ((new System.IO.FileInfo(sTargetDataPath)).Length == (new System.IO.FileInfo(tbRestorePath.Text.Trim())).Length)
                        System.IO.File.Delete(sTargetDataPath);
                    }

                    // As with backup, the toast and reset run once per operation, guarded by
                    // isThisInvoked.
                    if (isThisInvoked)
                    {
                        Cursor.Current = Cursors.Default;
                        ToastsManager.toastsInformation("복원이 완료되었습니다.", 5000);
                        pbDataRestore.Value = 0;
                        isThisInvoked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Copies fsSrc to fsDest one byte per iteration and recomputes progress as dest length
        /// times 100 divided by source length. It routes each value to the bar chosen by sMode.
        /// Both streams must be open and sMode set before calling; afterwards both streams are
        /// closed and sMode is cleared.
        /// </summary>
        public void FileCopy()
        {
            int nCurrVal = 1;
            Cursor.Current = Cursors.WaitCursor;
            while (nCurrVal < 100)
            {
                fsDest.WriteByte((byte)fsSrc.ReadByte());
                // Multiplying before the integer division keeps the percentage exact. For a
                // 250-byte source, 249 bytes give 24900/250 = 99 and the 250th byte gives 100,
                // which ends the loop.
                nCurrVal = (int)((fsDest.Length * 100) / fsSrc.Length);
                // "B" drives the backup bar and "R" the restore bar; any other mode shows a
                // failure toast on each iteration.
                if (sMode == "B")
                {
                    btnBackupNow.Enabled = true;
                    SetBackupProgBar(nCurrVal);
                }
                else if (sMode == "R")
                {
                    btnRestoreNow.Enabled = true;
                    SetRestoreProgBar(nCurrVal);
                }
                else
                {
                    ToastsManager.toastsInformation("처리에 실패하였습니다.", 5000);
                }
            }
            fsDest.Close();
            fsSrc.Close();
            sMode = string.Empty;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Requires a backup folder in the textbox. isThisInvoked is set before BackupNow because
        /// BackupNow shows its success toast only while the flag is true. Settings are saved on
        /// both branches.
        /// </summary>
        private void btnBackupNow_Click(object sender, EventArgs e)
        {
            if (tbBackupPath.Text.Trim().Length < 1)
            {
                ToastsManager.toastsInformation("백업할 경로를 지정해주세요!", 5000);
                btnBackupFldDlg.Focus();
            }
            else
            {
                pbDataBackup.Style = ProgressBarStyle.Continuous;
                pbDataBackup.Minimum = 0;
                pbDataBackup.Maximum = 100;
                pbDataBackup.Value = 0;
                pbDataBackup.Visible = true;

                isThisInvoked = true;
                BackupNow();
            }

            Settings.Default.Save();
        }

        // 직접 백업
        public void BackupNow()
        {
            Cursor.Current = Cursors.WaitCursor;
            
            string srcFile      = Path.Combine(CommonUtil.GetContentsPath(), "myBell.sqlite");
           
            // 백업할 파일명은 프로그램버전(__)날짜시간.backup 파일확장자
            string backupFileExt = (Assembly.GetExecutingAssembly().GetName().Version)?.ToString();
            string backupFileName   = "myBell_" + backupFileExt + "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".backup";

            // An empty textbox falls back to the saved LOCAL_BACKUP_PATH.
            string backUpFolder = (tbBackupPath.Text.Trim().Length < 1)
                ? Settings.Default.LOCAL_BACKUP_PATH
                : tbBackupPath.Text.Trim();
            string destFile     = Path.Combine(backUpFolder, backupFileName);
 
            // The folder is created before the source file is checked, so it can be created even
            // when no backup follows.
            if (!Directory.Exists(backUpFolder)) Directory.CreateDirectory(backUpFolder);
            if (!System.IO.File.Exists(srcFile))
            {
                ToastsManager.toastsInformation("백업대상 파일이 없습니다!", 5000);
                return;
            }

            // The mode and folder are recorded before copying, so the folder stays saved even if
            // the copy then fails.
            sMode = "B";
            Settings.Default.LOCAL_BACKUP_PATH = backUpFolder;
            Settings.Default.Save();

            // The bar values 10, 70 and 100 are fixed milestones rather than measured progress.
            // The File.Copy that follows does not overwrite and throws if a file with the same
            // second-resolution name already exists.
            pbDataBackup.Value = 10;

            // 원본파일 백업폴더로 복사
            System.IO.File.Copy(srcFile, destFile);
            pbDataBackup.Value = 70;
        
            // 원본파일과 백업폴더 파일 사이즈 비교
            long oFileSize = new FileInfo(srcFile).Length;
            // Equal sizes are the only check. If sizes match but isThisInvoked is false, no
            // message is shown.
            long bFileSize = new FileInfo(destFile).Length;
            if (oFileSize == bFileSize && isThisInvoked == true)
            {
                pbDataBackup.Value = 100;
                ToastsManager.toastsInformation("백업이 완료되었습니다!", 5000);	
            }
            else if (oFileSize != bFileSize)
            {
                ToastsManager.toastsError("백업에 실패하였습니다!\n 다시 시도해 주세요.", 10000);
            }
            // The bar and flag are reset whatever the outcome.
            pbDataBackup.Value = 0;
            isThisInvoked = false;
        }

        ///////////////////////////////////////////////////////////////////////////////////
        // 클라우드 백업 버튼
        ///////////////////////////////////////////////////////////////////////////////////
        private void btnCloudBackupNow_Click(object sender, EventArgs e)
        {
            // Delegates the manual cloud backup to the m_DataManageCB object held by
            // FrmMain.gMain.
            FrmMain.gMain.m_DataManageCB.RunManualCloudBackup();
        }

        /// <summary>
        /// Requires a backup path. CLOUD_BACKUP is always stored as "A"; LOCAL_BACKUP is "M" only
        /// when the manual button is checked, otherwise "A".
        /// </summary>
        private void btnSaveSetting_Click(object sender, EventArgs e)
        {
            if (tbBackupPath.Text.Trim().Length < 1)
            {
                ToastsManager.toastsInformation("백업할 경로를 지정해주세요!", 5000);
                btnBackupFldDlg.Focus();
                return;
            }
            string sLocalBackup = "A";
            string sCloudBackup = "A";
            if (rdbManual.Checked == true)
                sLocalBackup = "M";

            Settings.Default.LOCAL_BACKUP_PATH = tbBackupPath.Text.TrimEnd();
            Settings.Default.LOCAL_BACKUP = sLocalBackup;
            Settings.Default.CLOUD_BACKUP = sCloudBackup;

            Settings.Default.Save();
            ToastsManager.toastsInformation("설정값이 저장되었습니다!", 5000);
        }

        ///////////////////////////////////////////////////////////////////////////////////
        // 데이터복원 파일  dialog
        ///////////////////////////////////////////////////////////////////////////////////
        private void btnRestoreFilDlg_Click(object sender, EventArgs e)
        {
            // The filter lists only .backup files. Cancelling leaves tbRestorePath unchanged.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = "*.backup";
            openFileDialog.Filter     = "sqlLite Files (*.backup)|*.backup";
            openFileDialog.Title      = "백업 파일 선택";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
                tbRestorePath.Text = openFileDialog.FileName.ToString();
        }

        ///////////////////////////////////////////////////////////////////////////////////
        // 데이터 복원 : 수동복원 버튼
        ///////////////////////////////////////////////////////////////////////////////////
        private void btnRestoreNow_Click(object sender, EventArgs e)
        {
            // Restores by renaming the live myBell.sqlite to myBell_R.sqlite, copying the chosen
            // backup in under the live name, and checking sizes. It then deletes the renamed copy,
            // runs DBMigration and restarts the program. Each failure path moves the renamed file
            // back into place.
            string bkpFilePath = tbRestorePath.Text.Trim();
            if (bkpFilePath.Length < 1)
            {
                ToastsManager.toastsInformation("복원에 사용할 파일을 지정해주세요!", 5000);
                btnRestoreFileDlg.Focus();
                return;
            }

            if (MsgBox.AskYesNo("데이터 복원하게 되면 선택한 데이터로 변경됩니다." + "\r\n" + "데이터 복원 후 프로그램이 재시작 됩니다." + "\r\n" + "계속하시겠습니까?") == DialogResult.Yes)
            {
                isThisInvoked = true;
                // doReatart becomes true only after migration finishes while isThisInvoked is set;
                // it alone decides whether the restart happens.
                bool doReatart = false;

                pbDataRestore.Style = ProgressBarStyle.Continuous;
                pbDataRestore.Minimum = 0;
                pbDataRestore.Maximum = 100;
                pbDataRestore.Step = 5;
                pbDataRestore.Visible = true;

                if (!System.IO.File.Exists(bkpFilePath))
                {
                    ToastsManager.toastsInformation("복원할 파일이 없습니다!", 5000);
                    return;
                }
                sMode = "R";

                string ContentsPath = CommonUtil.GetContentsPath();
                string mybell3File      = Path.Combine( ContentsPath, "myBell.sqlite" );
                string mybellR3File     = Path.Combine( ContentsPath, "myBell_R.sqlite" );

                // 기존 DB명 myBell.sqlite -> myBell_R.sqlite 변경, 복원 백업에서 myBell.sqlite 복사후, 마이그레이션 적용
                string sFileMove = bkpFilePath;

                pbDataRestore.Value = 10;
                // If the live database file does not exist, the whole block is skipped: nothing is
                // copied, doReatart stays false and no message is shown.
                if (System.IO.File.Exists(mybell3File))
                {
                    // renamed tells the catch block whether the live file was already moved and so
                    // needs moving back.
                    bool renamed = false;
                    try
                    {
                        pbDataRestore.Value = 20;
                        // File.Move throws if myBell_R.sqlite already exists; renamed then stays
                        // false and the catch reports the error without touching either file.
                        System.IO.File.Move(mybell3File, mybellR3File);
                        renamed = true;
                        
                        if (System.IO.File.Exists(mybellR3File))
                        {
                            pbDataRestore.Value = 30;
                            System.IO.File.Copy( sFileMove, mybell3File );
                            pbDataRestore.Value = 60;
                            // Size equality between the chosen backup and the new live file is the
                            // only integrity check.
                            long sFileSize = (new System.IO.FileInfo(sFileMove)).Length;
                            long tFileSize = (new System.IO.FileInfo(mybell3File)).Length;

                            // 원본파일 이동전의 상태로 원위치
                            if (sFileSize != tFileSize) 
                            {
                                // Rollback: the new copy is removed and the renamed original
                                // returns under the live name.
                                System.IO.File.Delete(mybell3File);
                                System.IO.File.Move(mybellR3File, mybell3File);
                                ToastsManager.toastsError("복원에 실패하였습니다!\n 다시 시도해 주세요.", 10000);
                            }
                            else
                            {
                                pbDataRestore.Value = 70;
                                System.IO.File.Delete(mybellR3File);
                                pbDataRestore.Value = 85;

                                // Migration runs only once the renamed original is confirmed gone,
                                // so only the restored file remains.
                                if (!System.IO.File.Exists(mybellR3File))
                                { 
                                    DBMigration dbMigration = new DBMigration();
                                    dbMigration.doMigration();
                                    pbDataRestore.Value = 100;

                                    if (isThisInvoked)
                                    {
                                        tbRestorePath.Text = String.Empty;
                                        doReatart = true;
                                    }
                                }
                                else // 기존 DB 파일 삭제실패시 이동전의 상태로 원위치
                                {
                                    System.IO.File.Delete(mybell3File);
                                    System.IO.File.Move(mybellR3File, mybell3File);
                                    ToastsManager.toastsError("복원에 실패하였습니다!\n 다시 시도해 주세요.", 10000);
                                }

                            }
                        }
                   }
                    catch (Exception ex)
                    { 
                        // Rolls back only when the rename happened and the renamed file still
                        // exists. Any partial copy under the live name is deleted first so the
                        // move back can succeed.
                        if (renamed && System.IO.File.Exists(mybellR3File))
                        {
                            if (System.IO.File.Exists(mybell3File)) System.IO.File.Delete(mybell3File);
                            System.IO.File.Move(mybellR3File, mybell3File);
                        }
                        ToastsManager.toastsError("복원에 실패하였습니다!\n" + ex.Message, 10000);
                    }
                }
                // The bar and flag are reset on every path through the confirmed branch that
                // reaches this point.
                pbDataRestore.Value = 0;
                isThisInvoked = false;

                // After the user acknowledges the message, Program.restartApplication is called.
                if (doReatart)
                {
                    MsgBox.Inform("복원이 완료되었습니다!" + "\r\n" + "프로그램을 재시작 합니다.");
                    Program.restartApplication();
                } 
            }
        }

        /// <summary>
        /// Creates a fresh CDataManageCR with mDao just for this call, runs a manual cloud restore
        /// with false, then clears the reference on FrmMain.gMain.
        /// </summary>
        private void btnCloudRestoreNow_Click(object sender, EventArgs e)
        {
            FrmMain.gMain.m_DataManageCR = new CDataManageCR(mDao);
            FrmMain.gMain.m_DataManageCR.RunManualCloudRestore(false);
            FrmMain.gMain.m_DataManageCR = null;
        }

        /// <summary>
        /// After confirmation it empties the tables through DoInitmyBell. It then resets the backup
        /// folder and mode to fixed values and reloads the backup controls; these steps run whether
        /// or not the wipe succeeded.
        /// </summary>
        private void btnDemoInit_Click(object sender, EventArgs e)
        {
            if (MsgBox.AskYesNo( "초기화 하시면 데이터가 모두 삭제됩니다." + "\n" + 
                                 "환경설정 > 데이터관리” 화면에서 데이터를 백업하시고 진행하시면 " + "\n" + 
                                 "데이터를 다시 사용할 수 있습니다." + "\n" +
                                 "초기화 진행을 계속할까요?" 
                                ) == DialogResult.Yes)
            {
                DoInitmyBell();
                Settings.Default.LOCAL_BACKUP_PATH = "C:\\" + "\\myBell 2.0";
                Settings.Default.LOCAL_BACKUP = "M";
                Settings.Default.Save();
                InitBackupRestore();
            }
        }

        /// <summary>
        /// Builds one script with a DELETE per listed table and runs it in a single DoSqlExecute
        /// call. For the first two tables the script begins "DELETE FROM 'Common_Code';\nDELETE
        /// FROM 'Customer';\n". Only rows are removed; the tables themselves remain.
        /// </summary>
        private void DoInitmyBell()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string sql = string.Empty;
                string[] tables = { "Common_Code", "Customer", "Delivery_Area", "Delivery_Building", "Delivery_Man",
                                    "Delivery_Man_Close", "Goods", "Local_Login", "MEMO_MAN", "Member", "Order", "Order_Detail",
                                    "Order_DetailHistory", "Payment", "SMS_Message", "SMS_Send", "SMS_Send_Detail", "Sales_Close",
                                    "ShopTable"
                                  };
                for (int i = 0; i < tables.Length; i++)
                {
                    sql = sql + "DELETE FROM " + "'" + tables[i] + "'" + ";\n";
                }
                // A false result shows an error toast. A SQLiteException is caught below and
                // dropped without any message.
                if (!DoSqlExecute(sql))
                {
                    ToastsManager.toastsError("초기화에 실패하였습니다!", 10000);
                }
                else
                {
                    ToastsManager.toastsInformation("초기화가 완료되었습니다!", 5000);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (SQLiteException) { }
        }
    }
}
