/*
 * Splits a payment approval response into named fields and stores them as parallel title and value
 * lists in a CApprovalResult. Create encodes the response to bytes with Encoding.Default,
 * allocates a scratch buffer and sets the read cursor to zero. Each ParseResult call reads one
 * field at the shared cursor, appends its title and value, then advances the cursor, so fields
 * must be parsed in the order they appear in the response. FindResult, SetResult and
 * TrimAllExplain then read or rewrite collected values by title, and GetCurPosData peeks ahead
 * without consuming.
 */
using System;
using System.Text;

namespace QUADARIO.MyCall.App.Payment
{
    public class CApprovalResultMgr
    {
        /// <summary>
        /// Receives the parsed entries; titles and values sit at matching indexes, which FindResult
        /// and SetResult rely on to pair them.
        /// </summary>
        public CApprovalResult m_Result;
        public bool m_bCreate;
        /// <summary>
        /// Byte offset of the next unread byte in m_ubyResultString; advanced by ParseResult and
        /// PluseOffset, read by GetCurPosData.
        /// </summary>
        int m_iPos;
        byte[] m_ubyResultString;
        /// <summary>
        /// Scratch space for one field; its length caps how many bytes a single field can hold.
        /// </summary>
        byte[] m_ubyBuffer;


        /// <summary>
        /// 결과 파싱 클래스 생성
        /// </summary>
        /// <param name="strResult">결과 원본 문자열</param>
        /// <param name="iBufferSize">임시 버퍼 공간</param>
        /// <param name="Result">파싱 결과가 들어갈 페이먼트 결과 구조체</param>
        public bool Create(string strResult, int iBufferSize, CApprovalResult Result)
        {
            if (strResult == null || iBufferSize <= 0)
                return false;

            m_iPos = 0;
            // All positions and lengths below count bytes of this encoded form, not string
            // characters, so a multi-byte character uses its encoded length.
            m_ubyResultString = Encoding.Default.GetBytes(strResult);

            m_ubyBuffer = new byte[iBufferSize];

            // With a caller-supplied result object, entries are appended to its existing lists
            // rather than replacing them.
            if (Result == null)
                m_Result = new CApprovalResult();
            else
                m_Result = Result;

            m_bCreate = true;

            return true;
        }

        //LG, KIS, KSNET 용도
        /// <summary>
        /// 지정한 길이대로 잘라서 파싱
        /// </summary>
        /// <param name="strItemName">파싱아이템 제목</param>
        /// <param name="iOffset">파싱길이</param>
        /// <param name="eType">결과 표시에 있어서 타입(CPaymentTypeDefine 에 없으면 DEFAULT 로)</param>
        /// <param name="byFindVal">예외처리 찾기 문자열</param>
        public void ParseResult(string strItemName, int iOffset, EPARSE_RESULT_TYPE eType = EPARSE_RESULT_TYPE.DEFAULT, byte byFindVal = (byte)0)
        {
            if (!m_bCreate || m_Result == null)
                return;

            if( eType == EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR )
            {
                if (strItemName == null )
                    return ;
            }
            else if (eType == EPARSE_RESULT_TYPE.VARIABLE_SIZE)
            {
                if (strItemName == null)
                    return;

                if (byFindVal == (byte)0)
                    return;
            }
            else if (strItemName == null || iOffset <= 0 || m_ubyResultString.Length - m_iPos < iOffset)
                return;

            // This compares the caller's iOffset for every type, so even a separator-based call is
            // dropped here if the passed value exceeds the buffer size.
            if (m_ubyBuffer.Length < iOffset)
                return;

            if (strItemName == "")
                m_Result.m_strTitleList.Add("제목 없음");
            else
                m_Result.m_strTitleList.Add(strItemName);

            string strField = "";

            if (eType == EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR || eType == EPARSE_RESULT_TYPE.VARIABLE_SIZE)
            {
                Array.Clear(m_ubyBuffer, 0 , m_ubyBuffer.Length);

                // For separator-based types the passed iOffset is ignored; the unread remainder,
                // up to the buffer size, is copied and later shortened to the separator position.
                iOffset = Math.Min(m_ubyResultString.Length - m_iPos, m_ubyBuffer.Length);

                // Negative only when the cursor already lies past the end, for example after
                // PluseOffset; the field then stays empty and the cursor does not move.
                if (iOffset < 0)
                {
                    iOffset = 0;
                }
                else
                {
                    Array.Copy(m_ubyResultString, m_iPos, m_ubyBuffer, 0, iOffset);
                    // Decoding the whole buffer and trimming '\0' removes the padding left by
                    // Array.Clear; with a 10-byte buffer and a 2-byte field "AB", eight zero bytes
                    // are trimmed to give "AB".
                    strField = System.Text.Encoding.Default.GetString(m_ubyBuffer);
                    strField = strField.Trim('\0');
                }
                
            }
            else
            {
                Array.Clear(m_ubyBuffer, 0, m_ubyBuffer.Length);

                Array.Copy(m_ubyResultString, m_iPos, m_ubyBuffer, 0, iOffset);

                strField = System.Text.Encoding.Default.GetString(m_ubyBuffer);
                strField = strField.Trim('\0');
            }

            string strFinal = "";

            switch (eType)
            {
                case EPARSE_RESULT_TYPE.DEFAULT:
                    {
                        m_Result.m_strExplainList.Add(strField);
                    }
                    break;
                case EPARSE_RESULT_TYPE.REMOVE_FRONT_ZERO_STRING:
                    {
                        int iNumber = 0;

                        // When CPaymentMgr.ParseText2Int succeeds, "000123" is stored as "123";
                        // otherwise the raw field text is kept.
                        if (!CPaymentMgr.ParseText2Int(strField, ref iNumber))
                        {
                            m_Result.m_strExplainList.Add(strField);
                        }
                        else
                        {
                            strFinal = iNumber.ToString();
                            m_Result.m_strExplainList.Add(strFinal);
                        }
                    }
                    break;
                case EPARSE_RESULT_TYPE.REMOVE_BOTH_SPACE:
                    {
                        strFinal = strField.Trim(' ');
                        m_Result.m_strExplainList.Add(strFinal);
                    }
                    break;
                case EPARSE_RESULT_TYPE.NICE_CHECK_FILE_SPERATOR:
                    {
                        int iFieldLength = 0;

                        // Counts bytes up to the first CNice.m_FS; for "12", FS, "34" the value is
                        // "12" and the cursor moves by 2, leaving the separator unread, so a
                        // following separator call would stop at index 0, store an empty value and
                        // not advance unless PluseOffset steps past it.
                        for( int i=0;i<iOffset;i++ )
                        {
                            if( CNice.m_FS == m_ubyBuffer[i] )
                            {
                                break;
                            }

                            iFieldLength ++;
                        }

                        // With no separator in the copied bytes, the length equals the whole
                        // copied remainder, capped at the buffer size.
                        if (iFieldLength > 0)
                        {
                            strFinal = System.Text.Encoding.Default.GetString(m_ubyBuffer, 0, iFieldLength);
                            m_Result.m_strExplainList.Add(strFinal);
                            iOffset = iFieldLength;
                        }
                        else
                        {
                            m_Result.m_strExplainList.Add("");
                            iOffset = 0;
                        }
                    }
                    break;

                case EPARSE_RESULT_TYPE.VARIABLE_SIZE:
                    {
                        int iFieldLength = 0;

                        // Same scan as above but stopping at byFindVal, which the earlier check
                        // requires to be non-zero.
                        for (int i = 0; i < iOffset; i++)
                        {
                            if (byFindVal == m_ubyBuffer[i])
                            {
                                break;
                            }

                            iFieldLength++;
                        }

                        if (iFieldLength > 0)
                        {
                            strFinal = System.Text.Encoding.Default.GetString(m_ubyBuffer, 0, iFieldLength);
                            m_Result.m_strExplainList.Add(strFinal);
                            iOffset = iFieldLength;
                        }
                        else
                        {
                            m_Result.m_strExplainList.Add("");
                            iOffset = 0;
                        }
                    }
                    break;



            }

            // Fixed-length types advance by the requested length, separator types only by the
            // bytes before the separator.
            m_iPos += iOffset;
        }


        /// <summary>
        /// Returns the value of the first entry whose title matches, so later entries with a
        /// duplicate title cannot be reached here; strFindResult is left unchanged when nothing
        /// matches.
        /// </summary>
        public bool FindResult(string strTitle, ref string strFindResult)
        {
            if (!m_bCreate || m_Result == null)
                return false;

            for (int i = 0; i < m_Result.m_strTitleList.Count; i++)
            {
                if (m_Result.m_strTitleList[i] == strTitle)
                {
                    strFindResult = m_Result.m_strExplainList[i];

                    return true;
                }
            }


            return false;
        }


        public void TrimAllExplain()
        {
            if (!m_bCreate || m_Result == null)
                return;

            // Trims leading and trailing whitespace from every value, skipping null and empty
            // entries.
            for (int i = 0; i < m_Result.m_strExplainList.Count; i++)
            {
                if (m_Result.m_strExplainList[i] != null && m_Result.m_strExplainList[i].Length > 0)
                    m_Result.m_strExplainList[i] = m_Result.m_strExplainList[i].Trim();
            }
        }

        /// <summary>
        /// 스트링 값으로 찾은 후 결과를 다른 결과로 변경하는 역할
        /// </summary>
        public bool SetResult(string strTitle, string strResult)
        {
            // Only the first matching title is changed; an unknown title adds nothing and returns
            // false.
            if (!m_bCreate || m_Result == null)
                return false;

            for (int i = 0; i < m_Result.m_strTitleList.Count; i++)
            {
                if (m_Result.m_strTitleList[i] == strTitle)
                {
                    m_Result.m_strExplainList[i] = strResult;

                    return true;
                }
            }

            return false;
        }

        //KSNET 추가 결과값
        public void Add(string strTitle, string strExplain)
        {
            if (!m_bCreate || m_Result == null)
                return;


            // Adds an entry that is not read from the response, so the cursor is unaffected.
            m_Result.Add(strTitle, strExplain);

        }

        public void PluseOffset(int iVal)
        {
            if (!m_bCreate || m_Result == null)
                return;

            // No bounds check: a negative value rewinds, and moving past the end makes later
            // fixed-length parses drop their fields.
            m_iPos += iVal;
        }

        public string GetCurPosData( int ilen )
        {
            // Peeks at the next ilen bytes without moving the cursor or recording a result; unlike
            // the other methods it does not check m_bCreate, and it returns "" when ilen is not
            // positive or too few bytes remain.
            if( ilen <= 0 )
                return "";

            if (m_ubyResultString.Length - m_iPos < ilen)
                return "";

            Array.Clear(m_ubyBuffer, 0, m_ubyBuffer.Length);

            Array.Copy(m_ubyResultString, m_iPos, m_ubyBuffer, 0, ilen);

            string str = System.Text.Encoding.Default.GetString(m_ubyBuffer);
            str = str.Trim('\0');

            return str;
                
        }

    }

}
