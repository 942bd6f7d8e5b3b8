/*
 * Maps a product name to its descriptor by exact, case-sensitive match on Phin, Matt and
 * Chamonix2. Any other name, including null, falls back to the parameterless overload's MattInfo,
 * so neither overload returns null.
 */
namespace CustomInstaller
{
    /// <summary>
    /// 各プロダクトインフォを作成するクラス
    /// </summary>
    class ProductInfoFactory
    {
        public ProductInfoAbstract CreateInstance()
        {
            ProductInfoAbstract ret = null;
            ret = new MattInfo();
            return ret;
        }

        public ProductInfoAbstract CreateInstance(string productname)
        {
            ProductInfoAbstract ret = null;
            if (productname == "Phin")
            {
                ret = new PhinInfo();
            }
            else if (productname == "Matt")
            {
                ret = new MattInfo();
            }
            else if (productname == "Chamonix2")
            {
                ret = new Chamonix2Info();
            }
            else
            {
                ret = CreateInstance();
            }
            return ret;
        }
    }
}
