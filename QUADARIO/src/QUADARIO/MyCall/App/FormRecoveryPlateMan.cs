/*
 * Presents a borderless dialog in which the user picks one on-duty delivery worker and returns
 * that worker's ID and name through two public fields, with DialogResult OK on a pick and Cancel
 * otherwise. On load it skins the image buttons, queries the DAO for workers with STATUS "Y", and
 * pages them 18 at a time onto the grid of name buttons, using mDeliveryManPI for the current page
 * and mLstDeliveryMan as the source list. Clicking a name button, or the page arrows, works from
 * that shared list, so InitDeliveryManButtons must run before paging or clicks can do anything. A
 * hidden list view with its own select and double-click handlers offers a second way to fill the
 * same result fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


using NortaTra;
using TorleLix;

using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.GUIControl;

namespace QUADARIO.MyCall.App
{
    public partial class FormRecoveryPlateMan : Form
    {
        /// <summary>
        /// Created once in the constructor and used for every worker query on this form.
        /// </summary>
        DaoBaseCRM mDao;
        /// <summary>
        /// Source list for the paged buttons and for mapping a clicked button back to a worker;
        /// stays null if the query returned nothing.
        /// </summary>
        private List<DeliveryMan> mLstDeliveryMan;             //배달원 목록
        /// <summary>
        /// Paging state with 18 items per page; created on the first non-empty load, so null means
        /// there is nothing to page.
        /// </summary>
        private PageInfo mDeliveryManPI;

        /// <summary>
        /// Result fields for the caller. The ID holds EMPLOYEE_NO as text; both are meaningful only
        /// when DialogResult is OK.
        /// </summary>
        public string sDeliveryManID = string.Empty;
        public string sDeliveryManName = string.Empty;
        
        public FormRecoveryPlateMan()
        {
            InitializeComponent();

            mDao = new DaoBaseCRM();            
        }

        private void FormPickDeliveryMan_Load(object sender, EventArgs e)
        {
            // Images must be set before the buttons get their texts, and both steps need the
            // handle-ready form that Load provides.
            InitUIControls();            
            InitDeliveryManButtons();
        }

        /// <summary>
        /// Rebuilds the hidden list view. Clear removes the columns as well as the items, so the
        /// four columns are added again; the zero-width last column keeps the worker ID in
        /// SubItems[3], where the selection handlers read it.
        /// </summary>
        private void FillDeliveryMan()
        {
            listViewDeliveryMan.Clear();
            listViewDeliveryMan.Columns.Add("No", 40, HorizontalAlignment.Center);
            listViewDeliveryMan.Columns.Add("배달원", 80, HorizontalAlignment.Center);
            listViewDeliveryMan.Columns.Add("연락처", 120, HorizontalAlignment.Center);
            listViewDeliveryMan.Columns.Add("배달원ID", 0, HorizontalAlignment.Center);

            IList<DeliveryMan> lstDelivertMan = null;

            Hashtable hash = new Hashtable();
            hash.Add("STATUS", "Y");            //근무중인
            lstDelivertMan = mDao.getDeliveryManList(hash);

            if (lstDelivertMan != null && lstDelivertMan.Count > 0)
            {
                // Rows are numbered from 1 in list order; names and phone numbers are trimmed of
                // trailing padding before display.
                int iNo = 1;
                foreach (DeliveryMan oDelMan in lstDelivertMan)
                {
                    ListViewItem li = new ListViewItem(iNo.ToString());
                    li.SubItems.Add(oDelMan.EMPLOYEE_NAME.TrimEnd());
                    li.SubItems.Add(StringUtil.toPhoneNumFormat(oDelMan.EMPLOYEE_PHONE_NO.TrimEnd()));
                    li.SubItems.Add(oDelMan.EMPLOYEE_NO.ToString());

                    listViewDeliveryMan.Items.Add(li);
                    iNo++;
                }

                lstDelivertMan.Clear();

                // Preselecting the first row raises SelectedIndexChanged, so the result fields
                // already hold the first worker once the list is filled.
                listViewDeliveryMan.Items[0].Selected = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only the name is reset here; sDeliveryManID keeps whatever a previous selection
            // stored, so the caller should rely on DialogResult.
            sDeliveryManName = string.Empty;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSel_Click(object sender, EventArgs e)
        {
            int iIndex = listViewDeliveryMan.SelectedItems[0].Index;
            if (iIndex < 0)
            {
                MsgBox.Error("배달원을 지정해주세요!", false);
                return;
            }

            // Index 3 is the hidden ID column and index 1 the trimmed name, matching the order in
            // which FillDeliveryMan adds subitems.
            sDeliveryManID = listViewDeliveryMan.Items[iIndex].SubItems[3].Text;
            sDeliveryManName = listViewDeliveryMan.Items[iIndex].SubItems[1].Text;
            
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void listViewDeliveryMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is removed, leaving zero selected items, so
            // the handler returns instead of reading SelectedItems[0].
            if (listViewDeliveryMan.SelectedItems.Count < 1)
                return;

            int iIndex = listViewDeliveryMan.SelectedItems[0].Index;
            sDeliveryManID = listViewDeliveryMan.Items[iIndex].SubItems[3].Text;
            sDeliveryManName = listViewDeliveryMan.Items[iIndex].SubItems[1].Text;
        }

        private void listViewDeliveryMan_DoubleClick(object sender, EventArgs e)
        {
            if (listViewDeliveryMan.SelectedItems.Count < 1)
                return;

            int iIndex = listViewDeliveryMan.SelectedItems[0].Index;
            sDeliveryManID = listViewDeliveryMan.Items[iIndex].SubItems[3].Text;
            sDeliveryManName = listViewDeliveryMan.Items[iIndex].SubItems[1].Text;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitUIControls()
        {
            // Background colour of the form and title label match so the label blends into the
            // borderless window.
            this.BackColor = Color.FromArgb(074, 106, 142);
            this.labelTitle.BackColor = Color.FromArgb(074, 106, 142);

            // Paths are built by appending the relative image path to Program.mAppPath;
            // Image.FromFile throws if a file is missing, which would abort loading the form.
            Image bgImg = Image.FromFile(Program.mAppPath + "./images/bgimgline.png");
            this.pictureBoxBgTable.Image = bgImg;

            //배달원 선택버튼
            SetImageButton(ref imgBtnDelMan1, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan2, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan3, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan4, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan5, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan6, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan7, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan8, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan9, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan10, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan11, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan12, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan13, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan14, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan15, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan16, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan17, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan18, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");

            //페이지네이션
            SetImageButton(ref imgBtnDeliveryManPgUp, "./images/list02_up_n.png", "./images/list02_up_s.png", "./images/list02_up_f.png");
            SetImageButton(ref imgBtnDeliveryManPgDn, "./images/list02_down_n.png", "./images/list02_down_s.png", "./images/list02_down_f.png");

            //닫기버튼
            SetImageButton(ref imgBtnCancel, "./images/bu_cancel104_n.png", "./images/bu_cancel104_s.png", "./images/bu_cancel104_f.png");
        }

        /// <summary>
        /// The normal image is required; pressed and hover images are loaded only when a non-empty
        /// path is passed, otherwise the button keeps its previous value.
        /// </summary>
        private void SetImageButton(ref ImageButton btn, string sImagNormal, string sImagPress = "", string sImagHover = "")
        {
            btn.NormalImage = Image.FromFile(Program.mAppPath + sImagNormal);
            if (!string.IsNullOrEmpty(sImagPress))
            {
                btn.DownImage = Image.FromFile(Program.mAppPath + sImagPress);
            }
            if (!string.IsNullOrEmpty(sImagHover))
            {
                btn.HoverImage = Image.FromFile(Program.mAppPath + sImagHover);
            }
        }
        
        /// <summary>
        /// The form has no system border, so a 6-pixel white frame is drawn around the client area
        /// on every paint.
        /// </summary>
        private void FormPickDeliveryMan_Paint(object sender, PaintEventArgs e)
        {
            // form에 외곽선을 넣는다 
            int thickness = 06;

            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                                    Color.White, thickness, ButtonBorderStyle.Solid, // left
                                    Color.White, thickness, ButtonBorderStyle.Solid, // top
                                    Color.White, thickness, ButtonBorderStyle.Solid, //right
                                    Color.White, thickness, ButtonBorderStyle.Solid);//bottom
        }

        private void imgBtnCancel_Click(object sender, EventArgs e)
        {
            sDeliveryManName = string.Empty;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region 배달원 리스트 출력

        /// <summary>
        /// Clearing the old list first lets the method be called again to reload; on reload the
        /// existing PageInfo only gets its item count updated and keeps its current page.
        /// </summary>
        private void InitDeliveryManButtons()
        {
            if (mLstDeliveryMan != null)
                mLstDeliveryMan.Clear();

            Hashtable hash = new Hashtable();
            hash.Add("STATUS", "Y");            //근무중인
            IList<DeliveryMan> lstDeliveryMan = mDao.getDeliveryManList(hash);

            if (lstDeliveryMan != null && lstDeliveryMan.Count > 0)
            {
                mLstDeliveryMan = lstDeliveryMan as List<DeliveryMan>;

                // The page size of 18 matches the 18 name buttons, imgBtnDelMan1 to
                // imgBtnDelMan18.
                if (mDeliveryManPI == null)
                    mDeliveryManPI = new PageInfo(mLstDeliveryMan.Count, 18);
                else
                    mDeliveryManPI.mItemCnt = mLstDeliveryMan.Count;

                ShowDeliveryManPerPage(mLstDeliveryMan);
            }
        }

        /// <summary>
        /// 페이지 정보에 맞도록 배달원 버튼 출력하기
        /// </summary>
        private void ShowDeliveryManPerPage(List<DeliveryMan> lstDeliveryMan)
        {
            // Pages are 1-based. Example: page 2 of 25 workers gives start (2-1)*18 = 18 and end
            // min(2*18, 25) = 25, so workers 18..24 go onto buttons 1..7 and buttons 8..18 stay
            // blank.
            if (mDeliveryManPI == null)
                return;

            int iStartIdx = (mDeliveryManPI.mCurPage - 1) * mDeliveryManPI.mItemPerPage;
            int iEndIdx = (mDeliveryManPI.mCurPage * mDeliveryManPI.mItemPerPage) >= mDeliveryManPI.mItemCnt ?
                            mDeliveryManPI.mItemCnt : (mDeliveryManPI.mCurPage * mDeliveryManPI.mItemPerPage);

            // Blanking all buttons first keeps names from a fuller previous page off a shorter
            // last page.
            ClearDeliveryManBtnText();

            int iBtnNo = 0;
            for (int i = iStartIdx; i < iEndIdx; i++)
            {
                DeliveryMan oDAta = lstDeliveryMan[i];
                iBtnNo++;
                string btnName = string.Format("imgBtnDelMan{0}", iBtnNo);
                // Buttons are found by their Name among the form's direct child controls; a name
                // that does not resolve is skipped without error.
                if (this.Controls[btnName] != null)
                {
                    // Workers without EX_DELIVERY_MAN_ID are shown in white, the others in yellow.
                    if (string.IsNullOrEmpty(oDAta.EX_DELIVERY_MAN_ID))
                    {
                        //임시
                        this.Controls[btnName].ForeColor = Color.White;
                    }
                    else
                    {
                        //고정
                        this.Controls[btnName].ForeColor = Color.Yellow;
                    }
                    
                    this.Controls[btnName].Text = oDAta.EMPLOYEE_NAME.TrimEnd();
                }
            }
        }

        private void ClearDeliveryManBtnText()
        {
            // The upper bound 18 matches the number of name buttons laid out in the designer.
            for (int i = 1; i <= 18; i++)
            {
                string btnName = string.Format("imgBtnDelMan{0}", i);
                if (this.Controls[btnName] != null)
                {
                    this.Controls[btnName].Text = string.Empty;
                }
            }
        }

        #endregion

        
        #region 이벤트 처리

        /// <summary>
        /// 배달원 페이지 UP
        /// </summary>
        private void imgBtnDeliveryManPgUp_Click(object sender, EventArgs e)
        {
            // Nothing happens before a non-empty list has created the PageInfo; the page bounds
            // themselves are handled inside PagePrev and PageNext.
            if (mDeliveryManPI == null || mDeliveryManPI.mCurPage == 0)
                return;

            mDeliveryManPI.PagePrev();
            ShowDeliveryManPerPage(mLstDeliveryMan);
        }

        /// <summary>
        /// 배달원 페이지 DOWN
        /// </summary>
        private void imgBtnDeliveryManPgDn_Click(object sender, EventArgs e)
        {
            if (mDeliveryManPI == null || mDeliveryManPI.mCurPage == 0)
                return;

            // After moving the page the buttons are redrawn from the same cached list, with no new
            // database query.
            mDeliveryManPI.PageNext();
            ShowDeliveryManPerPage(mLstDeliveryMan);
        }
        
        /// <summary>
        /// 배달원 버튼 클릭시 
        /// </summary>
        private void imgBtnDelMan_Click(object sender, EventArgs e)
        {
            // All 18 name buttons share this handler, so the sender tells which one was pressed;
            // blank buttons on a short page are ignored by the empty-text check.
            ImageButton imgBtn = sender as ImageButton;
            if (imgBtn == null || string.IsNullOrEmpty(imgBtn.Text))
                return;

            // The click maps back to a worker by matching the button text against EMPLOYEE_NAME,
            // so two on-duty workers with the same name resolve to whichever comes first in the
            // list. The comparison uses the TrimEnd() form of the name, matching what the button
            // shows.
            DeliveryMan delMan = mLstDeliveryMan.Find(T => T.EMPLOYEE_NAME.TrimEnd() == imgBtn.Text);
            if (delMan == null)
                return;

            // The name stored here is the untrimmed EMPLOYEE_NAME, while the list-view paths store
            // the trimmed text shown in the row.
            sDeliveryManID = delMan.EMPLOYEE_NO;
            sDeliveryManName = delMan.EMPLOYEE_NAME;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion                
    }
}
