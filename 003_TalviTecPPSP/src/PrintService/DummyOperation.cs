/*
 * Checks the reply of an EnumFunc call. It expects exactly two elements and turns a nonzero code
 * in element 0 into DummyException; no reply data is copied.
 */
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    public class DummyOperation : WebServiceIntefaceOperation
    {
        #region Fields

        private DummyBean _replyBean;

        #endregion

        public DummyOperation(DummyBean replyBean)
        {
            this._replyBean = replyBean;
        }

        #region implements WebServiceIntefaceOperation

        protected override bool CheckResults(object[] results)
        {
            return results.Length == 2;
        }

        protected override void CheckError(object[] results)
        {
            // An unboxing cast: element 0 must be a boxed uint, otherwise InvalidCastException is
            // thrown before any code check.
            uint returnCode = (uint)results[0];
            if (returnCode != 0)
            {
                string reason = (string)results[1];
                // For a code of 12, the message ends in "12" with no separator, and 12 is also the
                // exception's code argument.
                throw new DummyException("EnumFuncの利用は失敗しました" + returnCode, returnCode);
            }
        }



        #endregion
    }
}
