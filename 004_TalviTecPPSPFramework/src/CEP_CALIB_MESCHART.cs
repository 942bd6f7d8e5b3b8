namespace TalviTec.PPSP.Framework
{
    public enum CEP_CALIB_MESCHART : uint
    {
        /// <summary>
        /// Starts at 1, so 0 is not a valid chart; later members follow in order.
        /// </summary>
        TYPE_105 = 1,		//105パッチ
		TYPE_100,			//100パッチ
		TYPE_252,			//252パッチ
		TYPE_288			//288パッチ
    }
}
