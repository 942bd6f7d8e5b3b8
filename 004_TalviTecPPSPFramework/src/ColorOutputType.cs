namespace TalviTec.PPSP.Framework
{
	public enum ColorOutputType : int
    {
        /// <summary>
        /// Explicit values starting at 1.
        /// </summary>
        M0 = 1,//単スポット測色
        M1 = 2,//連続スポット測色
        M2 = 3,//ストリップ測色
    }
}
