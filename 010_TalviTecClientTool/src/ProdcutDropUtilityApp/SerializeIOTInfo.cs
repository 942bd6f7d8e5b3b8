/*
 * Loads the product settings file from a given folder by XML-deserializing it into IOTFormat, and
 * returns a default IOTFormat when reading fails.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using TalviTec.ClientTool.DropUtilityCommon;
using TalviTec.ClientTool.ProdcutDropUtilityApp.Properties;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// 製品の設定ファイル(DropUtilitySettings.ini)を読み込む
    /// </summary>
    public static class SerializeIOTInfo
    {
        /// <summary>
        /// 指定フォルダの設定ファイルを読み込む
        /// </summary>
        /// <param name="path">設定ファイルのあるフォルダ</param>
        /// <returns>設定内容。読めなければ製品番号なし(IOTNumber=null)</returns>
        public static IOTFormat ReadFile(string path)
        {
            string file = Path.Combine(path, PrinterDriverAPPRSC.DROPUTILITY_SETTING_FILE);
            try
            {
                // The using block closes the file even when Deserialize throws.
                using (FileStream fs = File.OpenRead(file))
                {
                    return (IOTFormat)new XmlSerializer(typeof(IOTFormat)).Deserialize(fs);
                }
            }
            catch (Exception ex)
            {
                CLogger.GetInstance().LogWrite("IOT info read failed [{0}] {1}", file, ex.Message);
                return new IOTFormat();
            }
        }
    }
}
