/*
 * Groups address-book customers into a family by giving them a shared REFERID, and ungroups them
 * by clearing it. CheckJoin counts the distinct existing REFERIDs in the selection. Join uses that
 * result to choose the group key: the oldest member's phone number for a new group, or the single
 * existing REFERID so the others join that group. Join and Remove both send every member's phone
 * number, with the key, to the same update statement, "Customer.JoinRemoveFamily"; Remove passes
 * null as the key. Each overload pair does the same work for CustomerInfo and CustomerFamily
 * lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 주소록의 가족그룹 관리
    /// </summary>
    public class GroupToFamily
    {
        /// <summary>
        /// Created in the constructor for each instance; every database write in this class goes
        /// through it.
        /// </summary>
        DaoBaseCRM mDao;

        public GroupToFamily()
        {
            mDao = new DaoBaseCRM();
        }
        /// <summary>
        /// 가족으로 그룹할 수 있는지 체크한다.
        /// </summary>
        /// <param name="pCustomerInfoLst"></param>
        /// <returns>-100:기존가족이 2명이상 포함됨. -1:대상 없음 </returns>
        public int CheckJoin(List<CustomerInfo> pCustomerInfoLst)
        {
            // Returns -1 for a null or empty list, 1 when exactly one distinct non-empty REFERID
            // is present, 0 when there is none, and -100 when two or more differ. Example:
            // REFERIDs "", "X", "X" collapse to {X}, so the result is 1.
            if (pCustomerInfoLst == null || pCustomerInfoLst.Count < 1) return -1;

            List<string> lst = new List<string>();
            foreach (CustomerInfo item in pCustomerInfoLst)
            {
                if (!string.IsNullOrEmpty(item.REFERID))
                {
                    // IndexOf keeps the list distinct, so several members of the same group count
                    // only once.
                    if (lst.IndexOf(item.REFERID) < 0) lst.Add(item.REFERID);
                }
            }

            if (lst.Count > 1) return -100;
            if (lst.Count == 1) return 1;
            return 0;
        }

        /// <summary>
        /// 가족으로 그룹할 수 있는지 체크한다.
        /// </summary>
        /// <param name="pCustomerInfoLst"></param>
        /// <returns>-100:기존가족이 2명이상 포함됨. -1:대상 없음 </returns>
        public int CheckJoin(List<CustomerFamily> pCustomerInfoLst)
        {
            // Same rules as the CustomerInfo overload, applied to REFERID on CustomerFamily items.
            if (pCustomerInfoLst == null || pCustomerInfoLst.Count < 1) return -1;

            List<string> lst = new List<string>();
            foreach (CustomerFamily item in pCustomerInfoLst)
            {
                if (!string.IsNullOrEmpty(item.REFERID))
                {
                    if (lst.IndexOf(item.REFERID) < 0) lst.Add(item.REFERID);
                }
            }

            if (lst.Count > 1) return -100;
            if (lst.Count == 1) return 1;
            return 0;
        }

        /// <summary>
        /// 가족그룹으로 묶는다.
        /// </summary>
        /// <param name="pCustomerInfoLst"></param>
        /// <returns></returns>
        public bool Join(List<CustomerInfo> pCustomerInfoLst)
        {
            if (pCustomerInfoLst == null || pCustomerInfoLst.Count < 1) return false;

            string sReferid = "";
            int nCheck = CheckJoin(pCustomerInfoLst);
            // -1 (nothing selected) and -100 (members of two different groups) both refuse the
            // join without touching the database.
            if (nCheck < 0) return false;
            else if (nCheck == 0)
            {
                // Sorting reorders the caller's list in place; the earliest CREATE_DATE ends up
                // first, so its phone number becomes the new group key.
                pCustomerInfoLst.Sort(delegate(CustomerInfo x, CustomerInfo y)
                { return x.CREATE_DATE.CompareTo(y.CREATE_DATE); }
                );

                sReferid = pCustomerInfoLst[0].CUSTOMER_TEL_NUM;
            }
            else if (nCheck == 1)
            {
                CustomerInfo cust = pCustomerInfoLst.Find(T => !string.IsNullOrEmpty(T.REFERID));
                // When exactly one group exists, its REFERID is reused so the remaining members
                // are added to that group instead of starting a new one.
                if (cust != null) sReferid = cust.REFERID;
            }

            List<string> TelList = new List<string>();
            foreach (CustomerInfo item in pCustomerInfoLst) TelList.Add(item.CUSTOMER_TEL_NUM);

            Hashtable data = new Hashtable();
            data.Add("REFERID", sReferid);
            data.Add("CUSTOMER_TEL_NUMS", TelList.ToArray());
            // One update applies the key to every phone number in the list, including members that
            // already hold it.
            return mDao.UpdateData("Customer.JoinRemoveFamily", data);
        }

        /// <summary>
        /// 가족그룹으로 묶는다.
        /// 레퍼럴 화면에서 가족그룹 만들때 호출됨
        /// 결국 CustomerFamily에서 생성됨
        /// </summary>
        /// <param name="pCustFmLst"></param>
        /// <returns></returns>
        public bool Join(List<CustomerFamily> pCustFmLst)
        {
            if (pCustFmLst == null || pCustFmLst.Count < 1) return false;

            string sReferid = "";
            int nCheck = CheckJoin(pCustFmLst);//기존 만들어진 가족그룹 있나 체크
            if (nCheck < 0) return false;//2개있다
            else if (nCheck == 0)
            {
                pCustFmLst.Sort(delegate(CustomerFamily x, CustomerFamily y)
                { return x.CREATE_DATE.CompareTo(y.CREATE_DATE); }//날짜 순서로 소트해서
                );

                sReferid = pCustFmLst[0].CUSTOMER_TEL_NUM;//제일 오래된 CustomerFamily의 전화번호를 그룹의 기준으로 한다.
            }
            else if (nCheck == 1)
            {
                CustomerFamily cust = pCustFmLst.Find(T => !string.IsNullOrEmpty(T.REFERID));//비어있지 않아면
                if (cust != null) sReferid = cust.REFERID;//사용함
            }

            List<string> TelList = new List<string>();
            foreach (CustomerFamily item in pCustFmLst) TelList.Add(item.CUSTOMER_TEL_NUM);

            Hashtable data = new Hashtable();
            data.Add("REFERID", sReferid);
            data.Add("CUSTOMER_TEL_NUMS", TelList.ToArray());
            return mDao.UpdateData("Customer.JoinRemoveFamily", data);
        }

        /// <summary>
        /// 가족그룹을 해체한다.
        /// </summary>
        /// <param name="pCustFmLst"></param>
        /// <returns></returns>
        public bool Remove(List<CustomerFamily> pCustFmLst)
        {
            if (pCustFmLst == null || pCustFmLst.Count < 1) return false;

            List<string> TelList = new List<string>();
            foreach (CustomerFamily item in pCustFmLst) TelList.Add(item.CUSTOMER_TEL_NUM);
            
            Hashtable data = new Hashtable();
            // Sending a null REFERID through the same statement Join uses clears the family link
            // for every listed phone number.
            data.Add("REFERID", null);
            data.Add("CUSTOMER_TEL_NUMS", TelList.ToArray());
            return mDao.UpdateData("Customer.JoinRemoveFamily", data);
        }
    }
}
