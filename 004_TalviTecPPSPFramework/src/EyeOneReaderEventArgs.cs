/*
 * Carries the color-measurement device's return value to event handlers through a plain settable
 * property, with no validation or change notification.
 */
using System;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// 測色器の測定に使用するクラス
    /// </summary>
    public class EyeOneReaderEventArgs : EventArgs
    {
        private EyeOneReaderReturnValue _eyeOneReaderReturnValue;
        /// <summary>測色器の戻り値に使用するクラス</summary>
        public EyeOneReaderReturnValue EyeOneReaderReturnValue
        {
            get { return _eyeOneReaderReturnValue; }
            set { _eyeOneReaderReturnValue = value; }
        }
    }
}
