/*
 * Wraps the server's HTTP API for the bulletin board, notices and supply orders as static calls
 * that each build an ampersand-joined parameter string, post it synchronously and turn the XML
 * reply into model objects, counts, flags or strings. Every request starts with the logged-in
 * user's UID from Program.gMyInfo, most add GROUP_ID and many add the application key from
 * Program.gMySetting, so those globals must be filled before any call. A reply is accepted only
 * when /envelop/return/Stat equals OK ignoring case. List readers then walk each
 * /envelop/return/Values/value element and map its child element names onto model fields, while
 * writers also require Values to read exactly T. A rejected call shows only in the return value:
 * null lists, zero counts, false flags or empty strings, except IncreaseReadCount, which returns
 * an empty string on success and a message otherwise.
 */
using System;
using System.Windows.Forms;

using System.Xml;
using System.Collections.Generic;


using QUADARIO.MyCall.App.Provision;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;





namespace QUADARIO.MyCall.App
{
	/// <summary>
	/// Holds no fields; each method reads the shared user and setting globals at the moment it
	/// runs, so a changed login takes effect on the next call with no reset step.
	/// </summary>
	public class OpenAPIBridge
	{
		//BBS 목록
		public static List<BBS> GetBBSList()
		{
			// Only this method checks connectivity before posting; offline it returns null, the
			// same value a rejected reply gives, so callers cannot tell the two apart.
			if (!CommonUtil.IsConnectedToInternet())
			{
				return null;
			}

			// The operation name is concatenated straight onto the group base URL with no
			// separator added here; every method follows this pattern with its own operation name.
			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "GetBBSList";

			// The body begins with an ampersand rather than a name; for example, UID u1 in group 7
			// gives &ID=u1&GROUP_ID=7, and later parameters keep appending the same way.
			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&GROUP_ID={0}", Program.gMyInfo.GROUP_ID);

			string stRet = string.Empty;

			// The wait cursor is shown only while the synchronous POST runs, which blocks the
			// calling thread until SendData_POST returns.
			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			List<BBS> mList = null;

			if (!string.IsNullOrEmpty(stRet))
			{
				// Stat is read from the raw reply text before any XmlDocument is built; the
				// ignoreCase argument true lets ok or Ok pass as well as OK.
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					var xmlDoc = new XmlDocument();
					// LoadXml throws XmlException on malformed text, and nothing here catches it,
					// so such a reply reaches the caller as an exception instead of a null result.
					xmlDoc.LoadXml(stRet);

					// With no matching value elements SelectNodes yields an empty list, so an OK
					// reply with no boards returns an empty list rather than null.
					XmlNodeList xList = xmlDoc.SelectNodes("/envelop/return/Values/value");

					if (xList != null)
					{
						mList = new List<BBS>();

						foreach (XmlNode xNode in xList)
						{
							BBS data = new BBS();

							foreach (XmlNode xNode0 in xNode.ChildNodes)
							{
								// Element names are lowercased before matching, so ID and id map
								// alike; unknown names are ignored, and a field with no element
								// keeps whatever the new object already holds.
								switch (xNode0.Name.ToLower())
								{
									case "id":
										// int.Parse throws on empty or non-numeric text, which
										// abandons the whole list instead of skipping just this
										// entry.
										data.BBS_ID = int.Parse(xNode0.InnerText);
										break;
									case "name":
										data.NAME = xNode0.InnerText;
										break;
									case "desc":
										data.DESCRIPTION = xNode0.InnerText;
										break;
									case "type":
										data.TYPE = xNode0.InnerText;
										break;
									case "fixed":
										data.FIXED = xNode0.InnerText;
										break;
								}
							}

							// Only entries with a positive BBS_ID are kept, so a value element
							// whose id parses to 0 or a negative number is dropped.
							if (data.BBS_ID > 0)
							{
								mList.Add(data);
							}
						}
					}
				}
			}

			return mList;
		}


		//선택된 BBS의 공지 수
		public static int GetBoardNoteListCnt(int nBBSID, string sTYPE = "")
		{
			// Has no connectivity check; the count comes from Values/cnt, and a missing cnt, an
			// empty reply or a non-OK Stat all give 0, so zero cannot be told apart from failure.
			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "GetBoardNoteListCount";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&GROUP_ID={0}", Program.gMyInfo.GROUP_ID);
			stReq += string.Format("&BBS_ID={0}", nBBSID);

			// TYPE is sent only when non-empty, so the default call sends no TYPE parameter at
			// all; the value is appended without escaping.
			if (!string.IsNullOrEmpty(sTYPE))
			{
				stReq += string.Format("&TYPE={0}", sTYPE);
			}

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			int nCnt = 0;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					string cntText = StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Values/cnt");

					if (!string.IsNullOrEmpty(cntText)) { nCnt = int.Parse(cntText); }
				}
			}

			return nCnt;
		}


		//선택된 BBS의 공지 목록
		public static List<BoardNote> GetBoardNoteList(int nBBSID, string sTYPE = "", int nSIdx = 0, int nECnt = -1)
		{
			List<BoardNote> mList = null;

			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "GetBoardNoteList";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&GROUP_ID={0}", Program.gMyInfo.GROUP_ID);
			stReq += string.Format("&BBS_ID={0}", nBBSID);
			// START and CNT are always sent, including the default CNT of -1; with nBBSID 3, nSIdx
			// 20 and nECnt 10 the body ends &BBS_ID=3&START=20&CNT=10.
			stReq += string.Format("&START={0}", nSIdx);
			stReq += string.Format("&CNT={0}", nECnt);

			// Same TYPE rule as GetBoardNoteListCnt, so passing the same sTYPE to both keeps the
			// count and list requests matched.
			if (!string.IsNullOrEmpty(sTYPE))
			{
				stReq += string.Format("&TYPE={0}", sTYPE);
			}

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					var xmlDoc = new XmlDocument();
					xmlDoc.LoadXml(stRet);

					XmlNodeList xList = xmlDoc.SelectNodes("/envelop/return/Values/value");

					if (xList != null)
					{
						mList = new List<BoardNote>();

						foreach (XmlNode xNode in xList)
						{
							BoardNote data = new BoardNote();

							foreach (XmlNode xNode0 in xNode.ChildNodes)
							{
								// Unlike GetBBSList, every value element is added, even one
								// lacking seq, so entries may carry default fields.
								switch (xNode0.Name.ToLower())
								{
									case "seq":
										data.SEQ = int.Parse(xNode0.InnerText);
										break;
									case "bbsid":
										data.BBS_ID = int.Parse(xNode0.InnerText);
										break;
									case "type":
										data.TYPE = xNode0.InnerText;
										break;
									case "title":
										data.TITLE = xNode0.InnerText;
										break;
									case "note":
										data.NOTE = xNode0.InnerText;
										break;
									case "wri":
										data.WRITER = xNode0.InnerText;
										break;
									case "rcnt":
										data.READ_CNT = int.Parse(xNode0.InnerText);
										break;
									case "rseq":
										data.REL_SEQ = int.Parse(xNode0.InnerText);
										break;
									case "pub":
										data.PUBLISHED = xNode0.InnerText;
										break;
									case "cdt":
										// DateTime.Parse uses the current culture, so cdt text
										// must be in a form that culture accepts; a parse failure
										// throws and ends the list.
										data.CREATE_DT = DateTime.Parse(xNode0.InnerText);
										break;
									case "wnm":
										data.WRITERNAME = xNode0.InnerText;
										break;
									case "num":
										data.ROWNUM = int.Parse(xNode0.InnerText);
										break;
								}
							}

							mList.Add(data);
						}
					}
				}
			}

			return mList;
		}


		//공지 사항-나에게 보내진 쪽지
		public static int GetNoticeBoardCnt()
		{
			// Uses the plain API base URL rather than the group one, and sends only the user ID,
			// with no GROUP_ID or app key.
			string url = ProvisionManager.Provision.MYCALL_API_URL + "GetNoticeBoardCnt";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			int nCnt = 0;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					string cntText = StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Values/cnt");

					if (!string.IsNullOrEmpty(cntText)) { nCnt = int.Parse(cntText); }
				}
			}

			return nCnt;
		}

		//공지 사항-나에게 보내진 쪽지
		public static List<BoardNote> GetNoticeBoardList(int nSIdx = 0, int nECnt = -1)
		{
			List<BoardNote> mList = null;

			// Same base URL and parameters as GetNoticeBoardCnt plus START and CNT, which are sent
			// even at their defaults of 0 and -1.
			string url = ProvisionManager.Provision.MYCALL_API_URL + "GetNoticeBoardList";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&START={0}", nSIdx);
			stReq += string.Format("&CNT={0}", nECnt);

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					var xmlDoc = new XmlDocument();
					xmlDoc.LoadXml(stRet);

					XmlNodeList xList = xmlDoc.SelectNodes("/envelop/return/Values/value");

					if (xList != null)
					{
						mList = new List<BoardNote>();

						foreach (XmlNode xNode in xList)
						{
							BoardNote data = new BoardNote();

							foreach (XmlNode xNode0 in xNode.ChildNodes)
							{
								// The field mapping is identical to GetBoardNoteList, so notes
								// from either call fill BoardNote the same way.
								switch (xNode0.Name.ToLower())
								{
									case "seq":
										data.SEQ = int.Parse(xNode0.InnerText);
										break;
									case "bbsid":
										data.BBS_ID = int.Parse(xNode0.InnerText);
										break;
									case "type":
										data.TYPE = xNode0.InnerText;
										break;
									case "title":
										data.TITLE = xNode0.InnerText;
										break;
									case "note":
										data.NOTE = xNode0.InnerText;
										break;
									case "wri":
										data.WRITER = xNode0.InnerText;
										break;
									case "rcnt":
										data.READ_CNT = int.Parse(xNode0.InnerText);
										break;
									case "rseq":
										data.REL_SEQ = int.Parse(xNode0.InnerText);
										break;
									case "pub":
										data.PUBLISHED = xNode0.InnerText;
										break;
									case "cdt":
										data.CREATE_DT = DateTime.Parse(xNode0.InnerText);
										break;
									case "wnm":
										data.WRITERNAME = xNode0.InnerText;
										break;
									case "num":
										data.ROWNUM = int.Parse(xNode0.InnerText);
										break;
								}
							}

							mList.Add(data);
						}
					}
				}
			}

			return mList;
		}


		/// <summary>
		/// Defaults post PRIORITY 0 and LIMIT 1; parsing matches GetBoardNoteList plus a priority
		/// element, and null comes back for an empty or non-OK reply.
		/// </summary>
		public static List<BoardNote> GetLastNoteList(int nPRIORITY = 0, int nLIMIT = 1)
		{
			List<BoardNote> mList = null;

            string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "GetLastNoteList";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			// Unlike the board list calls, this request also carries the app key alongside ID and
			// GROUP_ID.
			stReq += string.Format("&APPKEY={0}", Program.gMySetting.mAppKey);
			stReq += string.Format("&GROUP_ID={0}", Program.gMyInfo.GROUP_ID);
            stReq += string.Format("&PRIORITY={0}", nPRIORITY);
			stReq += string.Format("&LIMIT={0}", nLIMIT);

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					var xmlDoc = new XmlDocument();
					xmlDoc.LoadXml(stRet);

					XmlNodeList xList = xmlDoc.SelectNodes("/envelop/return/Values/value");

					if (xList != null)
					{
						mList = new List<BoardNote>();

						foreach (XmlNode xNode in xList)
						{
							BoardNote data = new BoardNote();

							foreach (XmlNode xNode0 in xNode.ChildNodes)
							{
								switch (xNode0.Name.ToLower())
								{
									case "seq":
										data.SEQ = int.Parse(xNode0.InnerText);
										break;
									case "bbsid":
										data.BBS_ID = int.Parse(xNode0.InnerText);
										break;
									case "type":
										data.TYPE = xNode0.InnerText;
										break;
									case "title":
										data.TITLE = xNode0.InnerText;
										break;
									case "note":
										data.NOTE = xNode0.InnerText;
										break;
									case "wri":
										data.WRITER = xNode0.InnerText;
										break;
									case "rcnt":
										data.READ_CNT = int.Parse(xNode0.InnerText);
										break;
									case "rseq":
										data.REL_SEQ = int.Parse(xNode0.InnerText);
										break;
									case "pub":
										data.PUBLISHED = xNode0.InnerText;
										break;
									case "cdt":
										data.CREATE_DT = DateTime.Parse(xNode0.InnerText);
										break;
									case "wnm":
										data.WRITERNAME = xNode0.InnerText;
										break;
									case "num":
										data.ROWNUM = int.Parse(xNode0.InnerText);
										break;
									// This is the only list reader that fills PRIORITY; notes from
									// the other BoardNote readers leave it at its initial value.
									case "priority":
										data.PRIORITY = int.Parse(xNode0.InnerText);
                                        break;
								}
							}

							mList.Add(data);
						}
					}
				}
			}

			return mList;
		}


		/// <summary>
		/// Calls GetLastNoteList with its defaults and returns the first note, or null when the
		/// list is null or empty; any further notes in the reply are ignored.
		/// </summary>
		public static BoardNote GetLastPopUpNotice()
		{
			IList<BoardNote> mNoteList = GetLastNoteList();

			if (mNoteList != null && mNoteList.Count > 0) return mNoteList[0];

			return null;
		}


		//쪽지 보내기
		public static bool WriteBoardNote(BoardNote data)
		{
			// Posts without GROUP_ID; the board is chosen only by data.BBS_ID.
			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "AddBoardNote";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&APPKEY={0}", Program.gMySetting.mAppKey);
			stReq += string.Format("&BBS_ID={0}", data.BBS_ID);
			// TYPE is fixed to Q for every note written here, whatever data.TYPE holds.
			stReq += string.Format("&TYPE={0}", "Q");
			// Uri.EscapeDataString percent-encodes the title and note, with spaces as %20, and
			// throws ArgumentNullException on null, so both fields must be set.
			stReq += string.Format("&TITLE={0}", Uri.EscapeDataString(data.TITLE));
			stReq += string.Format("&NOTE={0}", Uri.EscapeDataString(data.NOTE));

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					// Success needs Values to equal T after trimming, compared case-sensitively
					// unlike Stat; any other text, t included, returns false.
					if (StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Values").Trim() == "T")
					{
						return true;
					}
				}
			}

			return false;
		}

		//쪽지 수정
		public static bool UpdateBoardNote(BoardNote data)
		{
			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "UpdateBoardNote";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&APPKEY={0}", Program.gMySetting.mAppKey);
			stReq += string.Format("&BBS_ID={0}", data.BBS_ID);
			// Identifies the note by BBS_ID and SEQ; unlike WriteBoardNote no TYPE is sent, and
			// title and note use the same escaping and null rule.
			stReq += string.Format("&SEQ={0}", data.SEQ);
			stReq += string.Format("&TITLE={0}", Uri.EscapeDataString(data.TITLE));
			stReq += string.Format("&NOTE={0}", Uri.EscapeDataString(data.NOTE));

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					if (StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Values").Trim() == "T")
					{
						return true;
					}
				}
			}

			return false;
		}


		/// <summary>
		/// Sends only the note's SEQ besides user and app key, with no BBS_ID or GROUP_ID;
		/// boardNote must not be null since SEQ is read directly.
		/// </summary>
		public static bool DeleteBoardNote(BoardNote boardNote)
		{
			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "DeleteBoardNote";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&APPKEY={0}", Program.gMySetting.mAppKey);
			stReq += string.Format("&SEQ={0}", boardNote.SEQ);

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					if (StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Values").Trim() == "T")
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Returns an empty string on success and a non-empty message otherwise, the reverse of the
		/// boolean writers, so callers test for emptiness.
		/// </summary>
		public static string IncreaseReadCount(int nSEQ)
		{
			string result = "";

			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "IncreaseReadCount";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&APPKEY={0}", Program.gMySetting.mAppKey);
			stReq += string.Format("&SEQ={0}", nSEQ);


			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			if (!string.IsNullOrEmpty(stRet))
			{
				// Only Stat is checked here; Values is never read, so no T is required.
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					result = "";
				}
				else
				{
					// A non-OK Stat gets this message while an empty reply gets the different one
					// below, so callers can tell the two cases apart by the text.
					result = "읽은 회수 증가 시키는 중 오류가 발생했습니다.";
				}
			}
			else
			{
				result = "서버 응답 오류 입니다.";
			}

			return result;
		}
		
		//주문현황 주문건수
		public static int GetMyOrderListCnt()
		{
			// Same Values/cnt rule as the board count calls: 0 on an empty reply, a non-OK Stat or
			// a missing cnt, and an exception on non-numeric cnt.
			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "GetMyOrderListCnt";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&GROUP_ID={0}", Program.gMyInfo.GROUP_ID);

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			int result = 0;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					string cntText = StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Values/cnt");

					if (!string.IsNullOrEmpty(cntText)) { result = int.Parse(cntText); }
				}
			}

			return result;
		}

		//주문현황 리스트
		public static List<SCMOrder> GetMyOrderList(int nStartIdx, int nCnt)
		{
			List<SCMOrder> orderlist = null;

			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "GetMyOrderList";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&GROUP_ID={0}", Program.gMyInfo.GROUP_ID);

			// START and CNT come straight from the caller with no defaults; ID and GROUP_ID match
			// those sent by GetMyOrderListCnt.
			stReq += string.Format("&START={0}", nStartIdx);
			stReq += string.Format("&CNT={0}", nCnt);

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					var xmlDoc = new XmlDocument();
					xmlDoc.LoadXml(stRet);

					XmlNodeList retList = xmlDoc.SelectNodes("/envelop/return/Values/value");


					if (retList != null)
					{
						orderlist = new List<SCMOrder>();

						foreach (XmlNode ret_item in retList)
						{
							SCMOrder order = new SCMOrder();

							foreach (XmlNode item in ret_item.ChildNodes)
							{
								switch (item.Name.ToLower())
								{
									case "odn":
										order.ORDER_NO = item.InnerText;
										break;
									case "odt":
										// odt goes through DateTime.Parse and pay through
										// int.Parse, so either throwing on bad text abandons the
										// whole list.
										order.ORDER_DATE = DateTime.Parse(item.InnerText);
										break;
									case "pay":
										order.PAYMENT = int.Parse(item.InnerText);
										break;
									case "stat":
										order.ORDER_STATUS = item.InnerText;
										break;
									case "note":
										order.NOTE = item.InnerText;
										break;
									case "num":
										order.ROWNUM = int.Parse(item.InnerText);
										break;
								}
							}

							orderlist.Add(order);

						}
					}
				}
			}

			return orderlist;
		}

		//주문현황 세부내역
		public static List<SCMOrderDetail> GetMyOrderDetailList(string sORDER_NO)
		{
			List<SCMOrderDetail> Detaillist = null;

			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "GetMyOrderDetailList";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&APPKEY={0}", Program.gMySetting.mAppKey);
			stReq += string.Format("&GROUP_ID={0}", Program.gMyInfo.GROUP_ID);
			// The order number is appended without escaping, so it must contain no & or = of its
			// own.
			stReq += string.Format("&ODN={0}", sORDER_NO);

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					var xmlDoc = new XmlDocument();
					xmlDoc.LoadXml(stRet);

					XmlNodeList retList = xmlDoc.SelectNodes("/envelop/return/Values/value");


					if (retList != null)
					{
						Detaillist = new List<SCMOrderDetail>();

						foreach (XmlNode ret_item in retList)
						{
							SCMOrderDetail detail = new SCMOrderDetail();

							foreach (XmlNode item in ret_item.ChildNodes)
							{
								switch (item.Name.ToLower())
								{
									case "odn":
										detail.ORDER_NO = item.InnerText;
										break;
									case "no":
										detail.NO = int.Parse(item.InnerText);
										break;
									case "gcd":
										detail.GOODS_CODE = item.InnerText;
										break;
									case "qty":
										detail.QTY = int.Parse(item.InnerText);
										break;
									case "amt":
										detail.AMOUNT = int.Parse(item.InnerText);
										break;
									case "dcr":
										detail.DISCOUNTRATE = int.Parse(item.InnerText);
										break;
									case "adc":
										// Only the exact text Y gives true; empty, N, y or
										// anything else gives false, matching the Y or N that
										// SaveSCMOrderDetail writes.
										detail.APPLYDISCOUNT = string.IsNullOrEmpty(item.InnerText) ? false : (item.InnerText == "Y" ? true : false);
										break;

									case "name":
										detail.GOODS_NAME = item.InnerText;
										break;
								}
							}

							Detaillist.Add(detail);
						}
					}
				}
			}

			return Detaillist;
		}


		/// <summary>
		/// LCODE is always sent, as an empty value by default, and SKIP and COUNT default to -1;
		/// the declared return is IList but the object built is a List.
		/// </summary>
		public static IList<SCMGoods> GetSCMGoodsList(string sGrpCode = "", int nSkip = -1, int nCnt = -1)
		{
			List<SCMGoods> mList = null;

			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "GetSCMGoodsList";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&APPKEY={0}", Program.gMySetting.mAppKey);
			stReq += string.Format("&GROUP_ID={0}", Program.gMyInfo.GROUP_ID);
			stReq += string.Format("&LCODE={0}", sGrpCode);
			stReq += string.Format("&SKIP={0}", nSkip);
			stReq += string.Format("&COUNT={0}", nCnt);

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					var xmlDoc = new XmlDocument();
					xmlDoc.LoadXml(stRet);

					XmlNodeList xList = xmlDoc.SelectNodes("/envelop/return/Values/value");

					if (xList != null)
					{
						mList = new List<SCMGoods>();

						foreach (XmlNode xNode in xList)
						{
							SCMGoods data = new SCMGoods();

							foreach (XmlNode xNode0 in xNode.ChildNodes)
							{
								switch (xNode0.Name.ToLower())
								{
									// dc stays text in GOODS_DISCOUNT while amt and idx are parsed
									// as integers, so only those two can throw on bad text.
									case "code":
										data.GOODS_CODE = xNode0.InnerText;
										break;
									case "cdl":
										data.GOODS_GUBUN_CODE_L = xNode0.InnerText;
										break;
									case "cds":
										data.GOODS_GUBUN_CODE_S = xNode0.InnerText;
										break;
									case "name":
										data.GOODS_NAME = xNode0.InnerText;
										break;
									case "dc":
										data.GOODS_DISCOUNT = xNode0.InnerText;
										break;
									case "amt":
										data.GOODS_AMOUNT = int.Parse(xNode0.InnerText);
										break;
									case "idx":
										data.ORDER_IDX = int.Parse(xNode0.InnerText);
										break;
								}
							}

							mList.Add(data);
						}
					}
				}
			}

			return mList;
		}

		/// <summary>
		/// Returns the raw Values text of an OK reply, neither trimmed nor checked for T, or an
		/// empty string for a null order, an empty reply or a non-OK Stat.
		/// </summary>
		public static string SaveSCMOrderInfo(SCMOrder mNewOrder)
		{
			if (mNewOrder == null) { return ""; }

			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "SaveSCMOrderInfo";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&APPKEY={0}", Program.gMySetting.mAppKey);
			stReq += string.Format("&GROUP_ID={0}", Program.gMyInfo.GROUP_ID);

			// Order number, zip code, amount, payment and status go in as they stand, without
			// encoding.
			stReq += string.Format("&ODN={0}", mNewOrder.ORDER_NO);
			stReq += string.Format("&ZCD={0}", mNewOrder.ZIP_CODE);
			// The address and note are typed text and go form-encoded.
			stReq += string.Format("&ADR1={0}", System.Web.HttpUtility.UrlEncode(mNewOrder.ADDRESS1));
			// HttpUtility.UrlEncode turns spaces into + and returns null for a null field, which
			// string.Format then writes as an empty value.
			stReq += string.Format("&ADR2={0}", System.Web.HttpUtility.UrlEncode(mNewOrder.ADDRESS2));
			stReq += string.Format("&AMT={0}", mNewOrder.AMOUNT);
			stReq += string.Format("&PAY={0}", mNewOrder.PAYMENT);
			stReq += string.Format("&STAT={0}", mNewOrder.ORDER_STATUS);
			stReq += string.Format("&NOTE={0}", System.Web.HttpUtility.UrlEncode(mNewOrder.NOTE));

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					return StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Values");
				}
			}

			return "";
		}

		public static bool DeleteSCMOrder(string sORDER_NO)
		{
			// A null or empty order number returns false before any request is sent.
			if (string.IsNullOrEmpty(sORDER_NO)) { return false; }

			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "DeleteSCMOrder";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&APPKEY={0}", Program.gMySetting.mAppKey);
			stReq += string.Format("&GROUP_ID={0}", Program.gMyInfo.GROUP_ID);
			stReq += string.Format("&ODN={0}", sORDER_NO);

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					// Same success rule as the board writers: OK Stat and Values trimmed to
					// exactly T.
					if (StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Values").Trim() == "T")
					{
						return true;
					}
				}
			}

			return false;
		}

		public static bool UpdateSCMOrderStatus(string sORDER_NO, string sStat)
		{
			// Both the order number and the new status must be non-empty, otherwise false returns
			// with no request; the status text is sent unescaped.
			if (string.IsNullOrEmpty(sORDER_NO) || string.IsNullOrEmpty(sStat)) { return false; }

			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "UpdateSCMOrderStatus";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&APPKEY={0}", Program.gMySetting.mAppKey);
			stReq += string.Format("&GROUP_ID={0}", Program.gMyInfo.GROUP_ID);
			stReq += string.Format("&ODN={0}", sORDER_NO);
			stReq += string.Format("&STAT={0}", sStat);

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					if (StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Values").Trim() == "T")
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Returns the Values text as the status, or an empty string when the number is missing or
		/// the reply fails, so an empty result cannot be told from a blank status.
		/// </summary>
		public static string GetSCMOrderStatus(string sORDER_NO)
		{
			string result = "";

			if (string.IsNullOrEmpty(sORDER_NO)) { return result; }

			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "GetSCMOrderStatus";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&APPKEY={0}", Program.gMySetting.mAppKey);
			stReq += string.Format("&GROUP_ID={0}", Program.gMyInfo.GROUP_ID);
			stReq += string.Format("&ODN={0}", sORDER_NO);

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					result = StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Values");
				}
			}

			return result;
		}

		/// <summary>
		/// Sends only the order number, with no line NO, although each row read by
		/// GetMyOrderDetailList carries one.
		/// </summary>
		public static bool DeleteSCMOrderDetails(string sORDER_NO)
		{
			if (string.IsNullOrEmpty(sORDER_NO)) { return false; }

			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "DeleteSCMOrderDetails";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&APPKEY={0}", Program.gMySetting.mAppKey);
			stReq += string.Format("&GROUP_ID={0}", Program.gMyInfo.GROUP_ID);
			stReq += string.Format("&ODN={0}", sORDER_NO);

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					if (StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Values").Trim() == "T")
					{
						return true;
					}
				}
			}

			return false;
		}


		/// <summary>
		/// A null item returns false without posting; NO and GOODS_NAME are not sent, so this
		/// request identifies the row by ODN and GCD.
		/// </summary>
		public static bool SaveSCMOrderDetail(SCMOrderDetail Item)
		{
			if (Item == null) { return false;}

			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "SaveSCMOrderDetail";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&APPKEY={0}", Program.gMySetting.mAppKey);
			stReq += string.Format("&GROUP_ID={0}", Program.gMyInfo.GROUP_ID);

			stReq += string.Format("&ODN={0}", Item.ORDER_NO);
			stReq += string.Format("&GCD={0}", Item.GOODS_CODE);
			stReq += string.Format("&QTY={0}", Item.QTY);
			stReq += string.Format("&AMT={0}", Item.AMOUNT);
			// The boolean is flattened to Y or N; GetMyOrderDetailList reads adc back as true only
			// for Y, so a true flag survives a save and reload.
			stReq += string.Format("&DC={0}", (Item.APPLYDISCOUNT?"Y":"N"));
			stReq += string.Format("&DCR={0}", Item.DISCOUNTRATE);

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					if (StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Values").Trim() == "T")
					{
						return true;
					}
				}
			}

			return false;
		}
		
		/// <summary>
		/// Posts to GetOrderMemoList, whose name differs from the method's; ODN and WTYPE are sent
		/// raw, even when empty.
		/// </summary>
		public static List<SCMOrderMemo> GetOrderMemo(string sOrderNo, string sWtype)
		{
			List<SCMOrderMemo> memolist = null;

			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "GetOrderMemoList";

			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&APPKEY={0}", Program.gMySetting.mAppKey);
			stReq += string.Format("&GROUP_ID={0}", Program.gMyInfo.GROUP_ID);

			stReq += string.Format("&ODN={0}", sOrderNo);
			stReq += string.Format("&WTYPE={0}", sWtype);

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					var xmlDoc = new XmlDocument();
					xmlDoc.LoadXml(stRet);

					XmlNodeList xList = xmlDoc.SelectNodes("/envelop/return/Values/value");


					if (xList != null)
					{
						memolist = new List<SCMOrderMemo>();

						foreach (XmlNode xNode in xList)
						{
							SCMOrderMemo data = new SCMOrderMemo();

							foreach (XmlNode xNode0 in xNode.ChildNodes)
							{
								switch (xNode0.Name.ToLower())
								{
									case "seq":
										data.SEQ = int.Parse(xNode0.InnerText);
										break;
									case "odn":
										data.ORDER_NO = xNode0.InnerText;
										break;
									case "memo":
										data.MEMO = xNode0.InnerText;
										break;
									case "wtp":
										data.WTYPE = xNode0.InnerText;
										break;
									case "cdt":
										// CREATE_DATE parses with the current culture, and a
										// failure throws and ends the whole list.
										data.CREATE_DATE = DateTime.Parse(xNode0.InnerText);
										break;
								}
							}

							memolist.Add(data);
						}
					}
				}
			}

			return memolist;
		}

		public static bool SaveSCMOrderMemo(SCMOrderMemo Item)
		{
			if (Item == null) { return false; }

			// A positive SEQ with no EditFlag reports success without any request; for example SEQ
			// 5 with an empty flag returns true at once, while SEQ 5 with a flag, or SEQ 0, is
			// posted.
			if (Item.SEQ>0 && string.IsNullOrEmpty(Item.EditFlag)) { return true; }

			string url = ProvisionManager.Provision.MYCALL_API_GRPURL + "SaveSCMOrderMemo";


			
			string stReq = string.Format("&ID={0}", Program.gMyInfo.UID);
			stReq += string.Format("&APPKEY={0}", Program.gMySetting.mAppKey);
			stReq += string.Format("&GROUP_ID={0}", Program.gMyInfo.GROUP_ID);

			stReq += string.Format("&SEQ={0}", Item.SEQ);
			stReq += string.Format("&ODN={0}", Item.ORDER_NO);
			// Only the memo text is form-encoded; ODN and WTYPE go in raw as in GetOrderMemo.
			stReq += string.Format("&MEMO={0}", System.Web.HttpUtility.UrlEncode(Item.MEMO));
			stReq += string.Format("&WTYPE={0}", Item.WTYPE);
			// The date is formatted as yyyy-MM-dd HH:mm:ss and inserted unencoded, so its space
			// and colons go into the body as they are.
			stReq += string.Format("&CREATE_DATE={0}", Item.CREATE_DATE.ToString("yyyy-MM-dd HH:mm:ss"));
			// EDIT carries EditFlag as is, so a memo with SEQ 0 or below and no flag is posted
			// with an empty EDIT value.
			stReq += string.Format("&EDIT={0}", Item.EditFlag);

			string stRet = string.Empty;

			Cursor.Current = Cursors.WaitCursor;
			stRet = CommonUtil.SendData_POST(url, stReq);
			Cursor.Current = Cursors.Default;

			if (!string.IsNullOrEmpty(stRet))
			{
				if (string.Compare(StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Stat"), "OK", true) == 0)
				{
					// As with the other writers, only an OK Stat plus Values trimmed to T returns
					// true.
					if (StringUtil.GetXmlNodeValue(stRet, "/envelop/return/Values").Trim() == "T")
					{
						return true;
					}
				}
			}

			return false;
		}
	}
}
