/*
 * Holds paging state for a list: item count, page size and a 1-based current page, which stays 0
 * when there are no items. PagePrev and PageNext move the page within 1..GetTotalPages().
 */
namespace QUADARIO.MyCall.App.Model
{
    class PageInfo
    {
        public int mItemCnt;
        public int mItemPerPage;
        public int mCurPage;

        public int GetTotalPages()
        {
            int res = 1;
            if (mItemPerPage > 0)
            {
                // Ceiling division: 25 items at 10 per page gives 2, plus 1 for the remainder, so
                // 3. A page size of 0 or less reports 1 page.
                res = (int)(mItemCnt / mItemPerPage);
                if ((mItemCnt % mItemPerPage) > 0) res++;
            }

            return res;
        }

        public PageInfo()
        {
            mCurPage = 0;
        }

        public PageInfo(int nItemCnt, int nItemPerPage)
        {
            mCurPage = 0;

            mItemCnt = nItemCnt;
            mItemPerPage = nItemPerPage;

            if (mItemCnt > 0)
            {
                mCurPage = 1;
            }
        }

        public void PagePrev()
        {
            if (mCurPage > 1)
            {
                mCurPage--;
            }
        }

        public void PageNext()
        {
            if (mCurPage + 1 <= GetTotalPages())
            {
                mCurPage++;
            }
        }
    }
}
