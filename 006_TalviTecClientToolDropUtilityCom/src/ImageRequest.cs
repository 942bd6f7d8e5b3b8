/*
 * Uploads one file to the server as a DP_IMAGE request. The constructor stores the command,
 * protocol, session, start position and file size as text fields. Request then streams that text
 * body followed by the raw file bytes. Each chunk written advances the shared ProgressInfo and
 * pushes it to the RequestSync singleton. The image part covers 95 percent of the range, added on
 * top of the progress held when the request was built.
 */
using System;
using System.Collections.Generic;

using System.IO;

namespace TalviTec.ClientTool.DropUtilityCommon
{
    //==================================================================================================
    /// <summary>
    /// 画像データを送信するクラス
    /// </summary>
    //==================================================================================================
    public class ImageRequest : DropImageHttpRequest
    {
        /// <summary>
        /// 送信したい命令 = DP_IMAGE
        /// </summary>
        private const string SEND_PARAM_VAL_ISSTART = "DP_IMAGE";
        /// <summary>
        /// 受け取るデータのタグ = Y_ISSTART
        /// </summary>
        private const string REPLY_PARAM_KEY_ISSTART = "Y_ISSTART";
        /// <summary>
        /// データ書き込み時の最大バッファ長 
        /// </summary>
        private const int WRITE_BUFFER_SIZE = 4096;

        /// <summary>
        /// プログレスバーのオフセット
        /// </summary>
        private double offset;

        /// <summary>
        /// プロトコルバージョン
        /// </summary>
        private string mProtocolVersion;

        /// <summary>
        /// 送信したSESSIONID
        /// </summary>
        private string mSessionID;

        /// <summary>
        /// 送信に必要な情報
        /// </summary>
        private ProgressInfo mProgressInfo;

        /// <summary>
        /// 中断要求との同期
        /// </summary>
        private RequestSync mRequestSync;

       //==========================================================================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="serverInfo">サーバ情報</param>
        /// <param name="protocolversion">送信するプロトコルのバージョン</param>
        /// <param name="sessionid">送信したいセッションID</param>
        /// <param name="progressInfo">送信に必要な情報</param>
        //==========================================================================================
        public ImageRequest(ServerInfo serverInfo, string protocolversion, string sessionid, ProgressInfo progressInfo)
            :base(serverInfo.Address)
		{
            this.mProtocolVersion = protocolversion;
            this.mSessionID = sessionid;
            this.mProgressInfo = progressInfo;
            // The progress at construction becomes the fixed offset that SetProgress adds to, so
            // the upload's share is counted on top of whatever progress was already recorded.
            this.offset = mProgressInfo.Progress;
            this.mRequestSync = RequestSync.GetInstance();
            SetData(SEND_PARAM_KEY_COMMAND, SEND_PARAM_VAL_ISSTART);
            SetData(SEND_PARAM_KEY_PROTOCOL, protocolversion);
            SetData(SEND_PARAM_KEY_SESSION, sessionid);
            // The position is always 0 and the size is the whole file length, so the file goes out
            // in one request. The file-data key is given null because Request writes the file
            // bytes after the text body rather than through SetData.
            SetData(SEND_PARAM_KEY_FILEPOS, "0");
            SetData(SEND_PARAM_KEY_FILESIZE, mProgressInfo.Fileinfo.Length.ToString());
            SetData(SEND_PARAM_KEY_FILEDATA, null);
        }

        //==========================================================================================
        /// <summary>
        /// リクエスト
        /// </summary>
        //==========================================================================================
        protected override void Request()
        {
            // httpリクエストのボディ作成（Stringで＞＞SJISでbyte変換）
            byte[] headerdata = UtilityMethod.ConvertToSJISEncode(this.CreateBodyData(), true);

            // ヘッダーを作れなかったらエラー
            if (headerdata.Length == 0)
            {
                // This is thrown before the request stream is opened, so nothing has been sent
                // when the converted body is empty.
                throw new DropUtilityException((int)DropUtilityException.EXCEPTION_CODE.E_UNKOWN);
            }

            // コンテンツ長を設定
            SetContentLengh(headerdata.Length + mProgressInfo.Fileinfo.Length);

            // PostするStream流す・・
            Stream postdata = GetRequestStreame();

            // ファイルの開放
            FileStream fs = null;
            // The content length was set to the body bytes plus the file length, and the body and
            // file bytes written here make up exactly that length. The file is read in 4096-byte
            // chunks, and each chunk is written, flushed and counted toward progress.
            try
            {
                // 先に HTTP POST の ボディ をStreamに書き込む
                postdata.Write(headerdata, 0, headerdata.Length);

                // ファイルのPostデータを書き込む
                byte[] writeBuffer = new byte[WRITE_BUFFER_SIZE];
                fs = this.mProgressInfo.Fileinfo.OpenRead();
                int readSize = 0;
                while ((readSize = fs.Read(writeBuffer, 0, WRITE_BUFFER_SIZE)) > 0)
                {
                    postdata.Write(writeBuffer, 0, readSize);
                    postdata.Flush();
                    SetProgress(readSize);
                }
                fs.Close();
            }
            catch (Exception ex)
            {
                // Any failure while writing the body or while opening, reading or sending the file
                // is logged, then reported as E_SENDING.
                DropUtilityException.Log(ex);
                throw new DropUtilityException((int)DropUtilityException.EXCEPTION_CODE.E_SENDING);
            }
            finally
            {
                // Both streams are closed here on success and on failure. The file stream may
                // already have been closed in the try block.
                if (fs != null)
                    fs.Close();
                if(postdata != null)
                    postdata.Close();
            }
        }

        /// <summary>
        /// プログレスを設定するヘルパメソッド
        /// </summary>
        /// <param name="readsize">送信済みのサイズ</param>
        private void SetProgress(int readsize)
        {
            mProgressInfo.SendingSize += readsize;                                                             // 送信済みデータ量を増やしておく
            // Example: with offset 0, an 8192-byte file gives 47.5 after the first 4096-byte chunk
            // and 95 after the second; with offset 5 it ends at 100. SendingSize is added to
            // rather than reset, so a nonzero value at start pushes the ratio higher. A
            // zero-length file never reaches this line, because Read returns 0 at once.
            double ratio = (this.mProgressInfo.SendingSize / (double)this.mProgressInfo.Fileinfo.Length) * 100 * 0.95 + offset;     // 進捗情報を設定する(0.95:全体の95%はイメージの送信)
            mProgressInfo.Progress = ratio;                                                                   // RequestSyncから操作する為
            this.mRequestSync.SetProgress(this.mProgressInfo);
        }

        #region IRequestのオーバーライド
        //==========================================================================================
        /// <summary>
        /// 特殊パラメータを格納するI/F
        /// </summary>
        /// <param name="parseData">ボディから得たキー・バリュー</param>
        //==========================================================================================
        protected override void StoreUniqueParameter(Dictionary<string, string> parseData)
        {
        }

        #endregion
    }
}
