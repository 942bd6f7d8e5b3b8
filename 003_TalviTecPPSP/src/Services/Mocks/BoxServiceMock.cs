/*
 * Implements the box service entirely in memory. The constructor fills four PropArray lists with
 * fixed sample entries, and every call answers by invoking its callback synchronously with
 * ServiceResult.OK before returning, with no server traffic. Address book edits and deletions
 * change both the address list and the per-group member arrays, which hold their own PropDict
 * entries, so a name has to be matched in both places. Mail deletion, release, job submission and
 * backup calls leave the lists as they are and only report a value taken from the id list. Entries
 * are matched by their Name value, and only the first match counts.
 */
namespace TalviTec.PPSP.Services.Mocks
{
    using System;
    using System.Collections.Generic;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.PrintService;

    /// <summary>
    /// Keeps the address book, group list and send and receive box lists as instance fields, so
    /// each instance starts from the constructor's data and edits are seen only by later calls on
    /// the same instance.
    /// </summary>
    internal class BoxServiceMock : ServiceBase, IBoxService
    {
        /// <summary>
        /// アドレス帳アイテムリスト
        /// </summary>
        private PropArray addressList;

        /// <summary>
        /// グループアイテムリスト
        /// </summary>
        private PropArray groupList;
        
        /// <summary>
        /// 送信ボックスアイテムリスト
        /// </summary>
        private PropArray sendMailList;

        /// <summary>
        /// 受信ボックスアイテムリスト
        /// </summary>
        private PropArray receiveMailList;

        /// <summary>
        /// Builds all four lists eagerly; the sending and receiving times come from DateTime.Now at
        /// construction, so they don't move on later reads.
        /// </summary>
        public BoxServiceMock()
        {
            // アドレス帳アイテムリスト作成
            addressList = new PropArray();
            // Runs for i = 1 to 9, giving nine entries numbered 1 to 9 with matching name, address
            // and comment suffixes.
            for (int i = 1;i < 10;i++)
            {
                PropDict propDict = new PropDict();
                propDict.Add<string>("Name","ユーザー" + i.ToString());
                propDict.Add<string>("Address", "user" + i.ToString() + "@talvitec.co.jp");
                propDict.Add<string>("Comment", "コメント" + i.ToString());
                addressList.Add<PropDict>(propDict);
            }

            // グループアイテムリスト作成
            groupList = new PropArray();
            // Creates three groups, each with its own AddressList of three member dictionaries
            // plus a Comment.
            for (int i = 1;i < 4;i++)
            {
                PropDict propDict = new PropDict();
                propDict.Add<string>("Name", "グループ" + i.ToString());
                PropArray propArray = new PropArray();
                for (int j = 0;j < 3;j++)
                {
                    PropDict propDict2 = new PropDict();
                    // The member number is i + j*3, so group 1 holds 1, 4 and 7, group 2 holds 2,
                    // 5 and 8, and group 3 holds 3, 6 and 9. Together they cover the nine address
                    // entries once each, but as new PropDict objects rather than the ones in
                    // addressList.
                    propDict2.Add<string>("Name", "ユーザー" + (i+j*3).ToString());
                    propDict2.Add<string>("Address", "user" + (i+j*3).ToString() + "@talvitec.co.jp");
                    propDict2.Add<string>("Comment", "コメント" + (i+j*3).ToString());
                    propArray.Add<PropDict>(propDict2);
                }
                propDict.Add<PropArray>("AddressList", propArray);
                propDict.Add<string>("Comment", "コメント" + i.ToString());
                groupList.Add<PropDict>(propDict);
            }

            // 送信ボックスアイテムリスト作成
            sendMailList = new PropArray();
            // Creates three sent entries with Ids 1 to 3 and SendingTime values of now, now + 1 h
            // and now + 2 h.
            for (uint i = 0;i < 3;i++)
            {
                PropDict propDict = new PropDict();
                propDict.Add<uint>("Id", i + 1);
                propDict.Add<string>("AddressList", "user" + (i + 1).ToString() + "@talvitec.co.jp");
                propDict.Add<string>("Subject", "Subject" + (i + 1).ToString());
                propDict.Add<DateTime>("SendingTime", DateTime.Now.AddHours(i));
                // Even i gives Status 1 and odd i gives 5, so Ids 1 and 3 get 1 and Id 2 gets 5.
                if (i%2 == 0)
                {
                    propDict.Add<uint>("Status", 1);
                }
                else
                {
                    propDict.Add<uint>("Status", 5);
                }
                sendMailList.Add<PropDict>(propDict);
            }

            // 受信ボックスアイテムリスト作成
            receiveMailList = new PropArray();
            for (uint i = 0;i < 3;i++)
            {
                PropDict propDict = new PropDict();
                propDict.Add<uint>("Id", i + 1);
                propDict.Add<string>("Sender", "user" + (i + 1).ToString() + "@talvitec.co.jp");
                propDict.Add<string>("Subject", "Subject" + (i + 1).ToString());
                propDict.Add<DateTime>("ReceivingTime", DateTime.Now.AddHours(i));
                // Nums is i + 9, so the three received entries carry 9, 10 and 11.
                propDict.Add<uint>("Nums", i + 9);
                receiveMailList.Add<PropDict>(propDict);
            }

        }
        #region IBoxService メンバ
        /// <summary>
        /// アドレス帳アイテム情報取得
        /// </summary>
        /// <param name="callback">結果を取得するcallback</param>
        public void GetAddressBookItemList(Action<ServiceResult, PropArray, PropArray> callback)
        {
            // Hands over the address list first and the group list second, matching the callback's
            // parameter order.
            callback(ServiceResult.OK,addressList, groupList);
        }

        /// <summary>
        /// アドレス帳アドレス追加
        /// </summary>
        /// <param name="Name">アドレス帳アイテム名</param>
        /// <param name="Address">アドレス</param>
        /// <param name="Comment">コメント</param>
        /// <param name="callback">結果を取得するcallback</param>
        public void AddMailAddress(string Name, string Address, string Comment, Action<ServiceResult> callback)
        {
            PropDict propDict = new PropDict();
            propDict.Add<string>("Name", Name);
            propDict.Add<string>("Address", Address);
            propDict.Add<string>("Comment", Comment);
            // The entry is appended without a duplicate check; if two entries share a Name, the
            // edit and delete methods only ever reach the first.
            addressList.Add<PropDict>(propDict);
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// アドレス帳アドレス変更
        /// </summary>
        /// <param name="Name">アドレス帳アイテム名</param>
        /// <param name="Address">アドレス</param>
        /// <param name="Comment">コメント</param>
        /// <param name="callback">結果を取得するcallback</param>
        public void EditMailAddress(string Name, string Address, string Comment, Action<ServiceResult> callback)
        {
            // Searches linearly by Name; if nothing matches, no entry changes and the callback
            // still reports OK.
            for (int i = 0; i < addressList.Length; i++)
            {
                PropDict originPropItem = (PropDict)addressList.item[i];
                if (originPropItem.Get<string>("Name") == Name)
                {
                    originPropItem.Set<string>("Address", Address);
                    originPropItem.Set<string>("Comment", Comment);
                    break;
                }
            }
            // Group members are separate dictionaries, so the same change is repeated inside every
            // group. The inner break stops at the first match in each group while the outer loop
            // goes on to the remaining groups.
            for (int i = 0; i < groupList.Length; i++)
            {
                PropDict propDict = (PropDict)groupList.item[i];
                PropArray propAddressList = propDict.Get<PropArray>("AddressList");
                for (int j = 0;j < propAddressList.Length;j++)
                {
                    PropDict subPropDict = (PropDict)propAddressList.item[j];
                    if (subPropDict.Get<string>("Name") == Name)
                    {
                        subPropDict.Set<string>("Address", Address);
                        subPropDict.Set<string>("Comment", Comment);
                        break;
                    }
                }
                
            }
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// アドレス帳グループ追加
        /// </summary>
        /// <param name="Name">アドレス帳アイテム名</param>
        /// <param name="AddressList">アドレスリスト</param>
        /// <param name="Comment">コメント</param>
        /// <param name="callback">結果を取得するcallback</param>
        public void AddMailGroup(string Name, PropArray AddressList, string Comment, Action<ServiceResult> callback)
        {
            PropDict propDict = new PropDict();
            propDict.Add<string>("Name", Name);
            // Stores the caller's array as the group's member list; members aren't checked against
            // addressList.
            propDict.Add<PropArray>("AddressList", AddressList);
            propDict.Add<string>("Comment", Comment);
            groupList.Add<PropDict>(propDict);
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// アドレス帳グループ変更
        /// </summary>
        /// <param name="Name">アドレス帳アイテム名</param>
        /// <param name="AddressList">アドレスリスト</param>
        /// <param name="Comment">コメント</param>
        /// <param name="callback">結果を取得するcallback</param>
        public void EditMailGroup(string Name, PropArray AddressList, string Comment, Action<ServiceResult> callback)
        {
            // Only the first group with this Name is changed, and its whole AddressList is
            // replaced rather than merged.
            for (int i = 0; i < groupList.Length; i++)
            {
                PropDict originPropItem = (PropDict)groupList.item[i];
                if (originPropItem.Get<string>("Name") == Name)
                {
                    originPropItem.Set<PropArray>("AddressList", AddressList);
                    originPropItem.Set<string>("Comment", Comment);
                    break;
                }
            }
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// アドレス帳アドレス削除
        /// </summary>
        /// <param name="Name">アドレス帳アイテム名</param>
        /// <param name="callback">結果を取得するcallback</param>
        public void DeleteMailAddress(string Name, Action<ServiceResult> callback)
        {
            for (int i = 0; i < addressList.Length; i++)
            {
                PropDict originPropItem = (PropDict)addressList.item[i];
                if (originPropItem.Get<string>("Name") == Name)
                {
                    // Breaking straight after Remove deletes only the first match and keeps the
                    // loop from running on over indices that the removal has shifted.
                    addressList.Remove(i);
                    break;
                }
            }
            // The same name is also removed from every group's member array, at most one entry per
            // group; DeleteMailGroup, by contrast, never touches addressList.
            for (int i = 0; i < groupList.Length; i++)
            {
                PropDict originPropItem = (PropDict)groupList.item[i];
                // This local addressList is the group's member array and hides the field of the
                // same name inside this loop.
                PropArray addressList = originPropItem.Get<PropArray>("AddressList");
                for (int j = 0; j < addressList.Length; j++)
                {
                    PropDict propDict = (PropDict)addressList.item[j];
                    if (propDict.Get<string>("Name") == Name)
                    {
                        addressList.Remove(j);
                        break;
                    }
                }
            }
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// アドレス帳グループ削除
        /// </summary>
        /// <param name="Name">アドレス帳アイテム名</param>
        /// <param name="callback">結果を取得するcallback</param>
        public void DeleteMailGroup(string Name, Action<ServiceResult> callback)
        {
            for (int i = 0; i < groupList.Length; i++)
            {
                PropDict originPropItem = (PropDict)groupList.item[i];
                if (originPropItem.Get<string>("Name") == Name)
                {
                    // Deleting a group removes only the group entry; its members stay in the
                    // address list.
                    groupList.Remove(i);
                    break;
                }
            }
            callback(ServiceResult.OK);
        }
        /// <summary>
        /// 送信ボックスアイテムリスト情報取得
        /// </summary>
        /// <param name="callback">結果を取得するcallback</param>
        public void GetSendMailList(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK,sendMailList);
        }

        /// <summary>
        /// 送信ボックス削除
        /// </summary>
        /// <param name="idList">削除対象のIdリスト</param>
        /// <param name="callback">結果を取得するcallback</param>
        public void DeleteSendMail(PropArray idList, Action<uint, ServiceResult> callback)
        {
            // Nothing is removed from sendMailList. With fewer than three ids the callback gets 0;
            // otherwise it gets the third element, so ids [4, 7, 9] yield callback(9, OK).
            if (idList.Length < 3)
            {
                callback(0, ServiceResult.OK);
                return;
            }
            callback((uint)idList.item[2], ServiceResult.OK);
        }

        /// <summary>
        /// 送信ボックス解放
        /// </summary>
        /// <param name="idList">解放対象のIdリスト</param>
        /// <param name="callback">結果を取得するcallback</param>
        public void ReleaseSendMail(PropArray idList, Action<uint, ServiceResult> callback)
        {
            // Follows the same rule as DeleteSendMail: 0 for fewer than three ids, otherwise the
            // third id, and the list is left as it is.
            if (idList.Length < 3)
            {
                callback(0, ServiceResult.OK);
                return;
            }
            callback((uint)idList.item[2], ServiceResult.OK);
        }

        /// <summary>
        /// 受信ボックスアイテムリスト情報取得
        /// </summary>
        /// <param name="callback">結果を取得するcallback</param>
        public void GetReceiveMailList(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, receiveMailList);
        }

        /// <summary>
        /// 受信ボックス受信
        /// </summary>
        /// <param name="callback">結果を取得するcallback</param>
        public void ReceiveMail(Action<ServiceResult> callback)
        {
            // Reports OK without adding anything to receiveMailList.
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// 受信ボックス削除
        /// </summary>
        /// <param name="callback">結果を取得するcallback</param>
        public void DeleteReceiveMail(PropArray idList, Action<uint, ServiceResult> callback)
        {
            // Follows the send box delete rule, reporting the third id or 0 below three ids;
            // receiveMailList keeps its entries.
            if (idList.Length < 3)
            {
                callback(0, ServiceResult.OK);
                return;
            }
            callback((uint)idList.item[2], ServiceResult.OK);
        }

        /// <summary>
        /// 受信ボックスリストプロパティ情報取得
        /// </summary>
        /// <param name="id">Id</param>
        /// <param name="callback">結果を取得するcallback</param>
        public void GetReceiveMailProps(uint id, Action<ServiceResult, PropDict> callback)
        {
            // The id is not looked up; every call builds a fresh dictionary with the same content
            // and a SendingTime taken at the moment of the call.
            PropDict propDict = new PropDict();
            propDict.Add<string>("From"    , "Sender@talvitec.co.jp");
            propDict.Add<string>("Subject", "Subject");
            propDict.Add<DateTime>("SendingTime", DateTime.Now);

            PropArray toList = new PropArray();
            // Two recipient strings, numbered 0 and 1, go into ToList as plain strings, unlike the
            // dictionaries used in the other lists.
            for (uint i = 0; i < 2; i++)
            {
                string address = "receipient" + i .ToString()+ "@xxx.co.jp";
                toList.Add<string>(address);
            }
            propDict.Add<PropArray>("ToList", toList);

            // Three text blocks, A, B and C, each followed by seven newlines.
            propDict.Add<string>("Contents","Mail Contents A\n\n\n\n\n\n\nMail Contents B\n\n\n\n\n\n\nMail Contents C\n\n\n\n\n\n\n");
            
            PropArray attachedFile = new PropArray();
            // Builds four attachments with Ids 1 to 4.
            for (uint i = 0; i < 4; i++)
            {
                PropDict fileData = new PropDict();

                fileData.Add<uint>("Id", i + 1);
                fileData.Add<string>("Name", "AttachedFile" + (i + 1).ToString());
                // i * 1024 is computed as uint and then widened, giving sizes 0, 1024, 2048 and
                // 3072, so the first attachment is empty.
                fileData.Add<ulong>("Size", (i * 1024));               
                attachedFile.Add<PropDict>(fileData);
            }
            propDict.Add<PropArray>("AttachedFile", attachedFile);

            callback(ServiceResult.OK, propDict);
        }

        /// <summary>
        /// ジョブ作成
        /// </summary>
        /// <param name="idList">ID</param>
        /// <param name="vpName">VfName</param>
        /// <param name="isPrintContents">PrintContents</param>
        /// <param name="trayNo">TrayNo</param>
        /// <param name="callback">結果を取得するcallback</param>
        public void SubmitAsJob(PropArray idList, string vpName, bool isPrintContents, uint trayNo, Action<uint, ServiceResult> callback)
        {
            // Takes no account of vpName, isPrintContents or trayNo; the reported value follows
            // the same third-id rule as the delete methods.
            if (idList.Length < 3)
            {
                callback(0, ServiceResult.OK);
                return;
            }
            callback((uint)idList.item[2], ServiceResult.OK);
        }

        /// <summary>
        /// アドレス帳のバックアップデータを作成する。
        /// </summary>
        /// <param name="requestID">ID</param>
        /// <param name="filePath">filePath</param>
        /// <param name="callback">結果を取得するcallback</param>
        public void SaveAddressBook(int requestID, string filePath, Action<ServiceResult> callback)
        {
            // Reports OK without writing anything to filePath.
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// バックアップデータから、アドレス帳にリストを登録する。
        /// </summary>
        /// <param name="requestID">ID</param>
        /// <param name="filePath">filePath</param>
        /// <param name="idOverwrite">Id</param>
        /// <param name="callback">結果を取得するcallback</param>
        public void RestoreAddressBook(int requestID, string filePath, bool idOverwrite, Action<ServiceResult> callback)
        {
            // Reports OK and leaves the address and group lists unchanged.
            callback(ServiceResult.OK);
        }
        #endregion
    }

}
