/*
 * Reads the image decode pixel size from a six-element reply. A nonzero code in element 0 raises a
 * plain System.Exception, and on success element 2 is unboxed as int into the caller's bean.
 */
using System;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.PrintService
{
    public class GetImageDecodePixelSizeOperation : WebServiceIntefaceOperation
    {
        #region Fields

        private GetImageDecodePixelSize_Reply_Bean _replyBean;

        #endregion

        public GetImageDecodePixelSizeOperation(GetImageDecodePixelSize_Reply_Bean replyBean)
        {
            this._replyBean = replyBean;
        }

        #region implements WebServiceIntefaceOperation

        protected override bool CheckResults(object[] results)
        {
            // The reply must have exactly six elements, although only elements 0 to 2 are read
            // below.
            return results.Length == 6;
        }

        protected override void CheckError(object[] results)
        {
            uint returnCode = (uint)results[0];
            if (returnCode != 0)
            {
                string reason = (string)results[1];
                // This throws System.Exception rather than an operation-specific type, so handlers
                // that catch only the sibling exception types will not catch it; the code is
                // appended to the text.
                throw new Exception("OfficeMobilePrintExtGetPixelMap.wsdl is null," + returnCode);
            }
        }

        protected override void FillData(object[] results)
        {
            // The unbox needs a boxed int exactly; a boxed long or uint would throw
            // InvalidCastException.
            this._replyBean.ImageDecodePixelSize = (int)results[2];
        }

        #endregion
    }
}
