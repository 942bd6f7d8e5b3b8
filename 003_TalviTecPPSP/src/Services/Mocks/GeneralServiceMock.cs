/*
 * Stands in for the general server service: each IGeneralService call answers through its callback
 * with canned data, mostly synchronously, while a few calls delay the answer on a one-shot
 * DispatcherTimer. The only state kept is the user list and the Patlite list. The constructor
 * seeds both; Logon, AddUser, EditUser, RemoveUser and ChangeUserPassword read or change the
 * users, and the Patlite methods change the other list in the same way. GetAllPlatformInfo sends
 * eleven requests through ServiceLocator and collects the answers in shared fields until a counter
 * reaches zero. A few methods raise server events through ServiceLocator.Event after answering;
 * most setters only log and report OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Security;
using TalviTec.PPSP.PrintService;
using System.Windows.Threading;
using System.ServiceModel;

namespace TalviTec.PPSP.Services.Mocks 
{
    /// <summary>
    /// Each instance keeps its own user list, Patlite list, request counter and client id counter,
    /// so two instances never see each other's users or hand out ClientUniqueID values from a
    /// common sequence.
    /// </summary>
    public class GeneralServiceMock : IGeneralService
    {
        /// <summary>
        /// One PropDict per user, with keys Name, Auth, Password, Comment and GroupList; only the
        /// seeded users also carry ReadOnly. Every user method finds an entry by exact,
        /// case-sensitive Name match and takes the first hit with FirstOrDefault. GetUserList
        /// passes this same object to its caller rather than building a new array.
        /// </summary>
        PropArray _userList;
        /// <summary>
        /// One PropDict per Patlite entry, with keys Address, Port, Enabled and IotId. AddPatlite,
        /// EditPatlite and RemovePalite all find an entry by exact Address match, and
        /// GetPatliteList hands out this same object.
        /// </summary>
        PropArray _patliteList;
        /// <summary>
        /// Number of GetAllPlatformInfo sub-requests still unanswered. GetAllPlatformInfo sets it
        /// and CountRequest lowers it by one per answer, firing the final callback when it reaches
        /// zero.
        /// </summary>
        uint _request;
        /// <summary>
        /// Result dictionary that GetAllPlatformInfo's answer callbacks fill one key at a time; it
        /// is replaced on each GetAllPlatformInfo call and handed to the caller once the counter
        /// reaches zero.
        /// </summary>
        PropDict _props;
        /// <summary>
        /// Starts at 0 and is pre-incremented in GetPlatformInfo, so the first platform answer
        /// carries 1, the second 2, and so on for the life of this instance.
        /// </summary>
        int _clientUniqueId;

        /// <summary>
        /// Seeds four users with Auth levels 1 to 4 and one Patlite entry. Logon's fixed name
        /// checks return these same levels, so the seeded entries and those checks agree on each
        /// level.
        /// </summary>
        public GeneralServiceMock()
        {
            //create test user list
            _userList = new PropArray();
            {
                // The Administrator entry gets Auth 1u. The value is stored as uint because Logon
                // reads it back with Get<uint> and EditUser writes it with Set<uint>.
                PropDict p = new PropDict();
                p.Add("Name", "Administrator");
                p.Add("Auth", 1u);
                p.Add("Password", "obrefen");
                p.Add("Comment", "System Admininstrator");
                // GroupList holds group names as plain strings. Each seeded user names one group,
                // and each name matches a Name in GetUserGroupList.
                var ary = new PropArray();
                ary.Add("Administrators");
                p.Add("GroupList", ary);
                // ReadOnly is set only on these seeded entries. AddUser does not add it, and none
                // of the methods here read it, so seeded users can still be edited or removed.
                p.Add("ReadOnly", true);
                _userList.Add(p);
            }
            {
                // The Operator entry gets Auth 2u, the value Logon's fixed check also returns for
                // this name.
                PropDict p = new PropDict();
                p.Add("Name", "Operator");
                p.Add("Auth", 2u);
                p.Add("Password", "obrefen");
                p.Add("Comment", "Key Operator");
                var ary = new PropArray();
                ary.Add("Operators");
                p.Add("GroupList", ary);
                p.Add("ReadOnly", true);
                _userList.Add(p);
            }
            {
                // The User entry gets Auth 3u, the value Logon's fixed check also returns for this
                // name.
                PropDict p = new PropDict();
                p.Add("Name", "User");
                p.Add("Auth", 3u);
                p.Add("Password", "obrefen");
                p.Add("Comment", "General User");
                var ary = new PropArray();
                ary.Add("Users");
                p.Add("GroupList", ary);
                p.Add("ReadOnly", true);
                _userList.Add(p);
            }
            {
                // The ceuser entry gets Auth 4u, a password unlike the other three, and its own
                // ceusers group, which GetUserGroupList marks as not visible.
                PropDict p = new PropDict();
                p.Add("Name", "ceuser");
                p.Add("Auth", 4u);
                p.Add("Password", "service");
                p.Add("Comment", "General User");
                var ary = new PropArray();
                ary.Add("ceusers");
                p.Add("GroupList", ary);
                p.Add("ReadOnly", true);
                _userList.Add(p);
            }

            //create Patlite list
            _patliteList = new PropArray();
            // The single seeded Patlite entry. Port and IotId are stored as uint, the same types
            // AddPatlite stores and EditPatlite writes with Set<uint>.
            PropDict pa = new PropDict();
            pa.Add("Address", "192.168.10.10");
            pa.Add("Port", 10000u);
            pa.Add("Enabled", true);
            pa.Add("IotId", 1u);
            _patliteList.Add(pa);
        }
     
        /// <summary>
        /// Reports OK at once and changes nothing.
        /// </summary>
        public void DeleteAllPlatformResponseInfo(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Ignores propDict and returns only a VersionName, with the same value GetPlatformInfo
        /// puts under that key.
        /// </summary>
        public void GetVersionInfo(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            PropDict p = new PropDict();
            p.Add("VersionName", "0.0");
            callback(ServiceResult.OK, p);
        }

        /// <summary>
        /// Runs eleven requests and answers once with a dictionary that holds every result. Each
        /// answer callback adds its key or keys to _props and calls CountRequest. CountRequest
        /// calls the caller's callback only after the eleventh answer. The answers can arrive in
        /// any order, since GetPlatformInfo answers from a timer and the other services are not
        /// shown. Calls must not overlap: a second call replaces _props and resets _request while
        /// the first call's answers are still arriving.
        /// </summary>
        public void GetAllPlatformInfo(PropDict paramDict, Action<ServiceResult, PropDict> callback)
        {
            // Both fields are reset before any request starts. If a service answers during its own
            // call, its callback must already find a fresh _props and the full count.
            _props = new PropDict();
            // 11 is the number of requests started below. If a request is added or removed without
            // changing this value, the counter either never reaches zero, so the caller is never
            // answered, or reaches zero before every key is present.
            _request = 11; 

            // paramDict must hold ClientType as a uint, which is cast to the ClientType enum.
            // GetPlatformInfo answers only after its 500 ms timer, so the Platform key is usually
            // among the last to arrive.
            GetPlatformInfo((ClientType)paramDict.Get<uint>("ClientType"), delegate(ServiceResult res, PropDict dict)
            {
                _props.Add("Platform", dict);
                CountRequest(callback);
            });
            
            // The ServiceResult of each answer is not checked here. Whatever the result, the
            // returned array or dictionary is stored under its key and the answer is counted.
            ServiceLocator.Printer.GetDeviceInfo(delegate(ServiceResult res, PropArray ary)
            {
                _props.Add("Device", ary);
                CountRequest(callback);
            });

            // Feeder, Stacker, Finisher and PaperSize come from printer-service calls that each
            // take the literal 1 as their first argument. Some of these callbacks take their
            // arguments in a different order from the others.
            ServiceLocator.Printer.GetFeederInfoList(1, delegate(PropArray ary, ServiceResult res)
            {
                _props.Add("Feeder", ary);
                CountRequest(callback);
            });

            ServiceLocator.Printer.GetStackerInfoList(1, delegate(PropArray ary, ServiceResult res)
            {
                _props.Add("Stacker", ary);
                CountRequest(callback);
            });

            ServiceLocator.Printer.GetPrePostDeviceList(1, delegate(PropDict dict, ServiceResult res)
            {
                _props.Add("Finisher", dict);
                CountRequest(callback);
            });

            // The font request stores two keys, OptionFont and StandardFont, but counts as one
            // answer. This is why there are eleven counted answers but twelve keys in the result.
            ServiceLocator.SystemSetting.GetFontList(paramDict.Get<string>("CurrentLocale"), delegate(ServiceResult res, PropArray optionFonts, PropArray standardFonts)
            {
                _props.Add("OptionFont", optionFonts);
                _props.Add("StandardFont", standardFonts);
                CountRequest(callback);
            });

            ServiceLocator.Printer.GetPaperSizeInfoList(1, delegate(PropArray ary)
            {
                _props.Add("PaperSize", ary);
                CountRequest(callback);
            });

            // paramDict must hold TemplateInfo as a PropDict, and CurrentLocale as a string for
            // the font request above. The template result is stored under TemplatejobProps, with
            // that exact spelling and case.
            ServiceLocator.Queue.GetTemplateJobProps(paramDict.Get<PropDict>("TemplateInfo"), delegate(ServiceResult res, PropDict dict)
            {
                _props.Add("TemplatejobProps", dict);
                CountRequest(callback);
            });

            ServiceLocator.Job.GetDefaultMySettings("EPCH", delegate(ServiceResult res, PropDict dict)
            {
                _props.Add("DefaultMySettings", dict);
                CountRequest(callback);
            });

            // ContextHelpAvailable is stored here as the job service's bool. GetPlatformInfo's own
            // dictionary also carries a ContextHelpAvailable key, but that one sits inside the
            // nested Platform value.
            ServiceLocator.Job.GetContextHelpAvailable(delegate(ServiceResult res, bool obj)
            {
                _props.Add("ContextHelpAvailable", obj);
                CountRequest(callback);
            });

            ServiceLocator.Job.GetTagList(delegate(ServiceResult res, PropDict obj)
            {
                _props.Add("Tags", obj);
                CountRequest(callback);
            });
        }

        /// <summary>
        /// Shared countdown for GetAllPlatformInfo. For example, after ten answers _request is 1,
        /// and the eleventh answer brings it to 0 and passes _props to the callback with OK. The
        /// callback passed here is the same one each answer callback received, so whichever answer
        /// comes last delivers the result.
        /// </summary>
        void CountRequest(Action<ServiceResult, PropDict> callback)
        {
            _request--;
            if (_request == 0)
            {
                callback(ServiceResult.OK, _props);
            }
        }
        
        /// <summary>
        /// Ignores clientType and answers after a fixed half-second delay on a DispatcherTimer. The
        /// timer raises Tick on the Dispatcher of the thread that created it, so that thread's
        /// dispatcher must be running for the callback to fire.
        /// </summary>
        public void GetPlatformInfo(ClientType clientType, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("platform information");

            // A new timer is created for each call, and each timer stops itself on its first Tick.
            // The result is a single delayed call rather than a repeating one.
            var timer = new DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 0, 0, 500) /*0.5秒固定*/;
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                // The dictionary is built inside the Tick handler, so ClientUniqueID is taken when
                // the timer fires, not when GetPlatformInfo is called.
                PropDict platform = new PropDict();
                {
                    platform.Add("Platform", "PPSP");
                    platform.Add("VersionName", "0.0");
                    platform.Add("ProductCategory", "EPC");//※変更["EPC"]
                    platform.Add("MarketRegion", "JP");//※変更["JP"]
                    platform.Add("Branding", "FX");
                    platform.Add("ServerLocale", "th-TH");
                    // Pre-increment of the instance counter. The first platform answer of this
                    // instance carries 1, and later answers carry 2, 3 and so on, including those
                    // that come through GetAllPlatformInfo.
                    platform.Add("ClientUniqueID", ++_clientUniqueId);
                    // AutoLogonLevel is stored as an int, while Auth levels elsewhere are uint.
                    // Readers of this dictionary must ask for the int type.
                    platform.Add("AutoLogonEnabled", true);
                    platform.Add("AutoLogonLevel", 1);   //[1-3]
                    platform.Add("TempDirOnServer", "C:/tmp0/UI");
                    platform.Add("DFEName", "DFE001");
                    platform.Add("AllowChecked", true);
                    platform.Add("ContextHelpAvailable", true);
                    platform.Add("PDF_EXPORT_ENABLE", true);    //"可":[true] / "不可":[false]
                    platform.Add("JDF_ENABLE", true);   //"可":[true] / "不可":[false]
                    platform.Add("IPDS_ENABLE", true);  //"可":[true] / "不可":[false]
                    platform.Add("APPE_ENABLE", true);  //"可":[true] / "不可":[false]
                    platform.Add("IRT_ENABLE", true);    //"可":[true] / "不可":[false]
                    platform.Add("PaperSizeLimitBreak", false);//[true(制限を超える)/false(制限を超えない)]
                    platform.Add("AllowServerFullAccess", true);
                    platform.Add("RevertOldPositionAndScaleView", false);
                    platform.Add("LCDS_ENABLE", true);   //"可":[true] / "不可":[false]
                }
                callback(ServiceResult.OK, platform);
            };
            timer.Start();
        }

        /// <summary>
        /// Builds one license entry per name in the fixed data array and answers with all of them
        /// after a one-second timer delay.
        /// </summary>
        public void GetLicenseList(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("creating license list");

            // The entries are built before the timer starts, so the callback receives data made at
            // call time, not at Tick time.
            var items = new PropArray();

            //ここは定義済みだから汎用性なし。外部いじりしてデータ置くと、こわれる
            string[] data = new string[] { "PostScript", "PDF", "EPS", "TIFF", "JDF", 
                "FTP", "LPR", "IPP", "VIPP", "IPDS", "HotFolder"};

            // Empty, so Contains never finds a name and IsAvailable is true for all eleven
            // entries. Adding a name here marks only that license unavailable.
            string[] notAvailables = new string[] { };

            foreach (var s in data)
            {
                var p = new PropDict();
                p.Add("Type", s);
                p.Add("DisplayName", s); //これを表示文字に使う
                // Both dates come from DateTime.Now at call time. A call made on a given day
                // reports installation one year before and expiry one year after that moment.
                p.Add("InstalledDate", DateTime.Now.AddYears(-1));
                p.Add("ExpireDate", DateTime.Now.AddYears(1));
                p.Add("IsAvailable", !notAvailables.Contains(s));
                items.Add(p);
            }

            // A one-shot timer, like the one in GetPlatformInfo: it stops on its first Tick and
            // needs a running dispatcher on the creating thread.
            var timer = new DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 0, 1) /*1秒固定*/;
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                callback(ServiceResult.OK, items);
            };
            timer.Start();
        }

        /// <summary>
        /// Discards the log entry.
        /// </summary>
        public void WriteClientLog(ServerLoggingLevel level, string user, string text)
        {
        }

        /// <summary>
        /// This is the one method here that checks whether its callback is null. A null callback is
        /// simply skipped, and the console message itself is never stored.
        /// </summary>
        public void AddConsoleLog(string section, uint msgNum, PropArray param, Action<ServiceResult> callback)
        {
            if (callback != null)
            {
                callback(ServiceResult.OK);
            }
        }

        /// <summary>
        /// Returns the Auth level for valid credentials and Error with level 0 otherwise. Four
        /// fixed name and password pairs are checked first, and then the user list is searched, so
        /// users added through AddUser can also log on.
        /// </summary>
        public void Logon(string username, string password, Action<ServiceResult, uint> callback)
        {
            Logger.Debug("logon: user={0}", username);


            // Because the fixed checks come first, the four seeded names with their initial
            // passwords keep logging on with the same levels. This holds even after
            // ChangeUserPassword or EditUser changes the stored password or Auth, or RemoveUser
            // deletes the entry.
            if (username == "User" && password == "obrefen")
            {
                callback(ServiceResult.OK, 3);
                return;
            }
            else if (username == "Operator" && password == "obrefen")
            {
                callback(ServiceResult.OK, 2);
                return;
            }
            else if (username == "Administrator" && password == "obrefen")
            {
                callback(ServiceResult.OK, 1);
                return;
            }
            else if (username == "ceuser" && password == "service")
            {
                callback(ServiceResult.OK, 4);
                return;
            }

            // Finds the first list entry whose Name and Password both match exactly. For a seeded
            // user whose password was changed, this lookup accepts the new password and returns
            // the stored Auth.
            var p = from c in _userList.item.Select(u => new { u, d = u as PropDict })
                    where c.d.Get<string>("Name") == username && c.d.Get<string>("Password") == password
                    select c.d;
            var d0 = p.FirstOrDefault();

            // Covers an unknown name as well as a wrong password; both report Error with level 0.
            if (d0 == null)
            {
                callback(ServiceResult.Error, 0);
                return;
            }
            // The stored Auth is returned as it is. For users added through AddUser, this is
            // whatever auth value AddUser received.
            callback(ServiceResult.OK, d0.Get<uint>("Auth"));
        }

        /// <summary>
        /// Accepts any name without a password and always reports OK. Operator maps to 2, User to
        /// 3, ceuser to 4, and every other name, including Administrator, empty or unknown names,
        /// keeps the default 1.
        /// </summary>
        public void AutoLogon(string username, Action<ServiceResult, uint> callback)
        {
            Logger.Debug("logon: user={0}", username);

            uint auth = 1;

            // These are separate if statements, not an else-if chain. The names are distinct, so
            // at most one of them matches and the order does not change the result.
            if (username == "Operator")
            {
                auth = 2;
            }
            if (username == "User")
            {
                auth = 3;
            }
            if (username == "ceuser")
            {
                auth = 4;
            }
            callback(ServiceResult.OK, auth);
        }

        public void Logoff(Action<ServiceResult> callback)
        {
            Logger.Debug("logout");
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Appends a new user unless the name is already taken or empty. The stored GroupList is
        /// always a new empty array, whatever groupList holds. No ReadOnly key is added.
        /// </summary>
        public void AddUser(string username, string password, uint auth, string comment, PropArray groupList, Action<ServiceResult> callback)
        {
            Logger.Debug("add user: name={0}, auth={1}, comment={2}", username, auth, comment);

            // The entry is built before the checks run; it is only added to the list if both
            // checks pass.
            var p = new PropDict();
            p.Add("Name", username);
            p.Add("Auth", auth);
            p.Add("Password", password);
            p.Add("Comment", comment);

            var ary = new PropArray();
            p.Add("GroupList", ary);

            // Exact, case-sensitive Name match. Names that differ only in case count as different
            // users.
            var candidate = from c in _userList.item.Select(u => new { u, d = u as PropDict })
                            where c.d.Get<string>("Name") == username
                            select c.d;

            var d0 = candidate.FirstOrDefault();
            // The duplicate-name check runs before the empty-name check. An empty name matches no
            // seeded entry, so it reaches the second check and gets BadUserName.
            if (d0 != null)
            {
                callback(ServiceResult.UserAlreadyExist);
                return;
            }
            else if (String.IsNullOrEmpty(username))
            {
                callback(ServiceResult.BadUserName);
                return;
            }
            _userList.Add(p);
            callback(ServiceResult.OK);
            return;
        }

        /// <summary>
        /// Updates an existing user by exact name. groupList is not used. A name that is not found
        /// gets BadUserName.
        /// </summary>
        public void EditUser(string username, string password, uint auth, string comment, PropArray groupList, Action<ServiceResult> callback)
        {
            Logger.Debug("edit user: name={0}, auth={1}, comment={2}", username, auth, comment);

            var candidate = from c in _userList.item.Select(u => new { u, d = u as PropDict })
                            where c.d.Get<string>("Name") == username
                            select c.d;

            var d0 = candidate.FirstOrDefault();
            if (d0 != null)
            {
                // Password, Auth and Comment are written only when the new password is non-empty.
                // With a null or empty password, the call reports OK and changes nothing,
                // including Auth and Comment.
                if (! String.IsNullOrEmpty(password)){
                    d0.Set<string>("Password", password);
                    d0.Set<uint>("Auth", auth);
                    d0.Set<string>("Comment", comment);
                }

                callback(ServiceResult.OK);
                return;
            }
            callback(ServiceResult.BadUserName);
        }

        /// <summary>
        /// Removes the first user whose Name matches exactly. The ReadOnly flag is not checked, so
        /// seeded users can be removed as well.
        /// </summary>
        public void RemoveUser(string username, Action<ServiceResult> callback)
        {
            Logger.Debug("remove user: name={0}", username);

            var candidate = from c in _userList.item.Select(u => new { u, d = u as PropDict })
                            where c.d.Get<string>("Name") == username
                            select c.d;

            var d0 = candidate.FirstOrDefault();
            if (d0 != null)
            {
                // The position comes from IndexOf on the matched dictionary and is passed to
                // Remove, which takes that index.
                _userList.Remove(_userList.IndexOf(d0));
                callback(ServiceResult.OK);
                return;
            }
            callback(ServiceResult.BadUserName);
        }

        /// <summary>
        /// Checks the old password against the stored one and reports the result after a
        /// three-second delay. The stored password and comment are changed at once, before the
        /// delay.
        /// </summary>
        public void ChangeUserPassword(string username, string oldPassword, string newPassword, string comment, Action<ServiceResult> callback)
        {
            Logger.Debug("change password: name={0}", username);

            var candidate = from c in _userList.item.Select(u => new { u, d = u as PropDict })
                            where c.d.Get<string>("Name") == username
                            select c.d;

            var d0 = candidate.FirstOrDefault();
            // The result is decided immediately and captured by the Tick handler. A GetUserList
            // call during the delay already sees the new password.
            ServiceResult result = ServiceResult.OK;

            if (d0 != null)
            {
                // An exact comparison with the stored value. A wrong old password reports
                // PasswordMismatch and leaves both Password and Comment unchanged.
                if (d0.Get<string>("Password") != oldPassword)
                {
                    result = ServiceResult.PasswordMismatch;
                }
                else
                {
                    d0.Set<string>("Password", newPassword);
                    d0.Set<string>("Comment", comment);
                    result = ServiceResult.OK;
                }
            }
            else
            {
                result = ServiceResult.BadUserName;
            }

            // A one-shot timer with a three-second interval, started on the calling thread's
            // dispatcher like the other delayed answers in this class.
            var timer = new DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 0, 3);
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                callback(result);
            };
            timer.Start();

        }

        /// <summary>
        /// Passes the live _userList with OK, so any change the caller makes to the array or its
        /// dictionaries changes the data later calls here read.
        /// </summary>
        public void GetUserList(Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("get user list");
            callback(_userList, ServiceResult.OK);
        }

        /// <summary>
        /// Builds a new list of four groups on each call. Administrators, Operators and ceusers
        /// have every operation flag set to true, while Users may only operate on its own jobs. All
        /// four have Default set, and only ceusers is not Visible. SetUserGroup and RemoveUserGroup
        /// do not change this list.
        /// </summary>
        public void GetUserGroupList(Action<PropArray, ServiceResult> callback)
        {
            var pa = new PropArray();

            PropDict p = new PropDict();

            p.Add("Name", "Administrators");
            p.Add("Comment", "Comment1");
            p.Add("OwnedJobOpe", true);
            p.Add("OtherJobOpe", true);
            p.Add("ResourceOpe", true);
            p.Add("ShutdownOpe", true);
            p.Add("RestartOpe", true);
            p.Add("Default", true);
            p.Add("Visible", true);
            pa.Add(p);

            p = new PropDict();
            p.Add("Name", "Operators");
            p.Add("Comment", "Comment1");
            p.Add("OwnedJobOpe", true);
            p.Add("OtherJobOpe", true);
            p.Add("ResourceOpe", true);
            p.Add("ShutdownOpe", true);
            p.Add("RestartOpe", true);
            p.Add("Default", true);
            p.Add("Visible", true);
            pa.Add(p);

            p = new PropDict();
            p.Add("Name", "Users");
            p.Add("Comment", "Comment1");
            p.Add("OwnedJobOpe", true);
            p.Add("OtherJobOpe", false);
            p.Add("ResourceOpe", false);
            p.Add("ShutdownOpe", false);
            p.Add("RestartOpe", false);
            p.Add("Default", true);
            p.Add("Visible", true);
            pa.Add(p);

            // The ceusers group is the group of the seeded ceuser. It has the same rights as
            // Administrators but Visible set to false.
            p = new PropDict();
            p.Add("Name", "ceusers");
            p.Add("Comment", "Comment1");
            p.Add("OwnedJobOpe", true);
            p.Add("OtherJobOpe", true);
            p.Add("ResourceOpe", true);
            p.Add("ShutdownOpe", true);
            p.Add("RestartOpe", true);
            p.Add("Default", true);
            p.Add("Visible", false);
            pa.Add(p);

            callback(pa, ServiceResult.OK);
        }

        /// <summary>
        /// Reports OK. The group list that GetUserGroupList returns stays as it was.
        /// </summary>
        public void SetUserGroup(PropDict props, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void RemoveUserGroup(string username, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Ignores the client id and only logs and reports OK. The counter that hands out
        /// ClientUniqueID values is not reset.
        /// </summary>
        public void ExitUI(int clientUniqueId, Action<ServiceResult> callback)
        {
            Logger.Debug("exit ui");
            callback(ServiceResult.OK);
        }

        public void RestartService(Action<ServiceResult> callback)
        {
            Logger.Debug("restart service");
            callback(ServiceResult.OK);
        }

        public void RestartServer(Action<ServiceResult> callback)
        {
            Logger.Debug("restart server");
            callback(ServiceResult.OK);
        }

        public void ShutdownServer(Action<ServiceResult> callback)
        {
            Logger.Debug("shutdown server");
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Describes four systems with three units each: a DFE, a TextMonstr and an IOT entry. That
        /// makes twelve entries, all reported with the same infoVersion 12345. Most fields are
        /// identical across entries; what varies is each entry's ids and type, a few size and
        /// version fields, and Movable on one entry.
        /// </summary>
        public void CollectUnitConfig(Action<ulong, PropArray, ServiceResult> callback)
        {
            Logger.Debug("collect unit config");

            var ary = new PropArray();
            ulong infoVersion = 12345;

            // uniqueId runs across all systems, so the twelve entries get UniqueId 1 to 12. For
            // example, system 2's DFE entry, the fourth built, gets 4.
            uint uniqueId = 1;

            // make 4 server as example
            for (uint systemId = 1; systemId <= 4; systemId++)
            {
                // passId and pirId restart at 1 for each system. UnitId is therefore 1, 2 and 3
                // within every system, and the TextMonstr and IOT entries always carry PassId 1.
                uint passId = 1;
                uint pirId = 1;

                // DFE
                {
                    // The DFE entry has UnitType 1 and PassId 0, unlike the two units after it. It
                    // reports nonzero sizes for both spool buffers.
                    var p = new PropDict();
                    p.Add("SystemId", systemId);
                    p.Add("PassId", 0u);
                    p.Add("UniqueId", uniqueId++);
                    p.Add("Movable", 1u);
                    p.Add("UnitId", pirId++);
                    p.Add("UnitType", 1u);
                    p.Add("Enable", 1u);
                    p.Add("Active", 1u);
                    p.Add("Color", 0u);
                    p.Add("ConfigId", 0u);
                    p.Add("Side", 0u);
                    p.Add("IpAddrA", @"10.20.30.40");
                    p.Add("IpAddrB", @"11.21.31.41");
                    p.Add("IpAddrC", @"12.22.32.42");
                    p.Add("ProductId", 0u);
                    p.Add("IotId", 0u);
                    p.Add("IotSerialNo", @"12345");
                    p.Add("ServiceName", @"output1");
                    p.Add("HostId", 0u);
                    p.Add("HostSeq", 0u);
                    p.Add("PhysicalCpuNum", 1u);
                    p.Add("LogicalCpuNum", 1u);
                    p.Add("MemorySize", 1024u);
                    p.Add("DiaDevNum", 1u);
                    p.Add("DiaDrvVer", 0u);
                    p.Add("DiaFwVer", 0u);
                    p.Add("DiaIplVer", 0u);
                    p.Add("DiaPhysDmaSize", 1024u);
                    p.Add("RipSpoolBufferFreeSize", 1024u);
                    p.Add("RipSpoolBufferTotalSize", 1024u);
                    p.Add("BepSpoolBufferFreeSize", 1024u);
                    p.Add("BepSpoolBufferTotalSize", 1024u);
                    ary.Add(p);
                }

                // TextMonstr
                {
                    // The TextMonstr entry has UnitType 2. Its BEP spool buffer sizes and
                    // DiaPhysDmaSize are 0.
                    var p = new PropDict();
                    p.Add("SystemId", systemId);
                    p.Add("PassId", passId);
                    p.Add("UniqueId", uniqueId++);
                    p.Add("Movable", 1u);
                    p.Add("UnitId", pirId++);
                    p.Add("UnitType", 2u);
                    p.Add("Enable", 1u);
                    p.Add("Active", 1u);
                    p.Add("Color", 0u);
                    p.Add("ConfigId", 0u);
                    p.Add("Side", 0u);
                    p.Add("IpAddrA", @"10.20.30.40");
                    p.Add("IpAddrB", @"11.21.31.41");
                    p.Add("IpAddrC", @"12.22.32.42");
                    p.Add("ProductId", 0u);
                    p.Add("IotId", 0u);
                    p.Add("IotSerialNo", @"12345");
                    p.Add("ServiceName", @"output1");
                    p.Add("HostId", 0u);
                    p.Add("HostSeq", 0u);
                    p.Add("PhysicalCpuNum", 1u);
                    p.Add("LogicalCpuNum", 1u);
                    p.Add("MemorySize", 1024u);
                    p.Add("DiaDevNum", 1u);
                    p.Add("DiaDrvVer", 0u);
                    p.Add("DiaFwVer", 0u);
                    p.Add("DiaIplVer", 0u);
                    p.Add("DiaPhysDmaSize", 0u);
                    p.Add("RipSpoolBufferFreeSize", 1024u);
                    p.Add("RipSpoolBufferTotalSize", 1024u);
                    p.Add("BepSpoolBufferFreeSize", 0u);
                    p.Add("BepSpoolBufferTotalSize", 0u);
                    ary.Add(p);
                }

                // IOT
                {
                    // The IOT entry has UnitType 3, nonzero Dia version fields, and RIP spool
                    // buffer sizes of 0.
                    var p = new PropDict();
                    p.Add("SystemId", systemId);
                    p.Add("PassId", passId);
                    p.Add("UniqueId", uniqueId++);
                    // Only system 4's IOT entry reports Movable 0; every other entry of all four
                    // systems reports 1.
                    p.Add("Movable", (systemId == 4) ? 0u : 1u);    // for warning test case
                    p.Add("UnitId", pirId++);
                    p.Add("UnitType", 3u);
                    p.Add("Enable", 1u);
                    p.Add("Active", 1u);
                    p.Add("Color", 0u);
                    p.Add("ConfigId", 0u);
                    p.Add("Side", 0u);
                    p.Add("IpAddrA", @"10.20.30.40");
                    p.Add("IpAddrB", @"11.21.31.41");
                    p.Add("IpAddrC", @"12.22.32.42");
                    p.Add("ProductId", 0u);
                    p.Add("IotId", 0u);
                    p.Add("IotSerialNo", @"12345");
                    p.Add("ServiceName", @"output1");
                    p.Add("HostId", 0u);
                    p.Add("HostSeq", 0u);
                    p.Add("PhysicalCpuNum", 1u);
                    p.Add("LogicalCpuNum", 1u);
                    p.Add("MemorySize", 1024u);
                    p.Add("DiaDevNum", 1u);
                    p.Add("DiaDrvVer", 12345u);
                    p.Add("DiaFwVer", 23456u);
                    p.Add("DiaIplVer", 34567u);
                    p.Add("DiaPhysDmaSize", 1024u);
                    p.Add("RipSpoolBufferFreeSize", 0u);
                    p.Add("RipSpoolBufferTotalSize", 0u);
                    p.Add("BepSpoolBufferFreeSize", 1024u);
                    p.Add("BepSpoolBufferTotalSize", 1024u);
                    ary.Add(p);
                }
            }

            callback(infoVersion, ary, ServiceResult.OK);
        }

        /// <summary>
        /// Discards infoVersion and unitList, so a later CollectUnitConfig still returns the same
        /// fixed twelve entries.
        /// </summary>
        public void ChangeUnitConfig(ulong infoVersion, PropArray unitList, Action<ServiceResult> callback)
        {
            Logger.Debug("change unit config");

            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Stores nothing. GetUnitSearchHostList always returns its three fixed entries, whatever
        /// is set or removed here.
        /// </summary>
        public void SetUnitSearchHost(string address, uint type, uint autoSearch, string comment, Action<ServiceResult> callback)
        {
            Logger.Debug("set unit search host");

            callback(ServiceResult.OK);
        }

        public void RemoveUnitSearchHost(string address, Action<ServiceResult> callback)
        {
            Logger.Debug("remove unit search host");

            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Returns three fixed search-host entries with Type 0, 1 and 2, each with AutoSearch 1.
        /// The list is built anew on every call.
        /// </summary>
        public void GetUnitSearchHostList(Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("get unit search host list");

            var ary = new PropArray();

            var p = new PropDict();
            p.Add("Address", "12.34.56.78");
            p.Add("Type", 0u);
            p.Add("AutoSearch", 1u);
            p.Add("Comment", "my printer");
            ary.Add(p);

            p = new PropDict();
            p.Add("Address", "192.168.0.0");
            p.Add("Type", 1u);
            p.Add("AutoSearch", 1u);
            p.Add("Comment", "local net");
            ary.Add(p);

            p = new PropDict();
            p.Add("Address", "foo.com");
            p.Add("Type", 2u);
            p.Add("AutoSearch", 1u);
            p.Add("Comment", "bar");
            ary.Add(p);

            callback(ary, ServiceResult.OK);
        }

        /// <summary>
        /// replyDict must hold Id as a uint. The caller gets OK first, and only after its callback
        /// returns does this method raise a ReplyDone server event carrying the same Id.
        /// </summary>
        public void SendReplyMessage(PropDict replyDict, Action<ServiceResult> callback)
        {
            uint ticketId = replyDict.Get<uint>("Id");
            Logger.Debug("send reply to ticketId {0}", ticketId);

            callback(ServiceResult.OK);

            var props = new PropDict();
            props.Add("Id", ticketId);

            // The event is passed to ServiceLocator.Event.DispatchEvent, so anything listening for
            // ReplyDone runs as a result of this call.
            var ev = new PrintService.ServerEvent() { type = "ReplyDone", args = props };
            ServiceLocator.Event.DispatchEvent(ev);
        }
        /// <summary>
        /// replyDict must hold both UniqId and Action as uint. They are read only for the debug
        /// log, and no event is raised.
        /// </summary>
        public void SendErrorReply(PropDict replyDict, Action<ServiceResult> callback)
        {
            uint uniqId = replyDict.Get<uint>("UniqId");
            uint action = replyDict.Get<uint>("Action");
            Logger.Debug("send error reply to uniqId {0} {1}", uniqId, action);

            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Passes a null array, not an empty one, together with OK, so callers must handle a null
        /// list.
        /// </summary>
        public void GetReplyMessageList(Action<PropArray, ServiceResult> callback)
        {
            callback(null, ServiceResult.OK);
        }

        /// <summary>
        /// Passes a null event array with OK, so callers must handle null here just as for
        /// GetReplyMessageList.
        /// </summary>
        public void GetExistingConsoleLogEvents(Action<PrintService.ServerEvent[], ServiceResult> callback)
        {
            callback(null, ServiceResult.OK);
        }

        /// <summary>
        /// Always reports ErrorAlreadyExist as false and does not look at props.
        /// </summary>
        public void SaveConsoleLog(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            var p = new PropDict();
            p.Add("ErrorAlreadyExist", false);
            callback(p, ServiceResult.OK);
        }

        /// <summary>
        /// Returns five fixed gateway entries. The ReaderType and Status values are uint, and
        /// Status follows the enumeration listed in the comment below; IPP_xxx carries 9.
        /// </summary>
        public void GetGatewayStatus(Action<ServiceResult, PropArray> callback)
        {
            var pa = new PropArray();
            PropDict p = new PropDict();

            p.Add("LogicalName", "LPR_xxx");
            p.Add("ReaderType", 3u);
            p.Add("Status", 2u); //Stopped=0, Stopping, Running, Starting, Failure, NetDown,NetDownWaiting
            pa.Add(p);
            // A new dictionary is made after each Add. Reusing p would put all five entries on one
            // shared dictionary and Add its keys again.
            p = new PropDict();

            p.Add("LogicalName", "FTP_xxx");
            p.Add("ReaderType", 4u);
            p.Add("Status", 1u);
            pa.Add(p);
            p = new PropDict();

            p.Add("LogicalName", "HDR_xxx");
            p.Add("ReaderType", 7u);
            p.Add("Status", 0u);
            pa.Add(p);
            p = new PropDict();

            p.Add("LogicalName", "JDF_xxx");
            p.Add("ReaderType", 2u);
            p.Add("Status", 3u);
            pa.Add(p);
            p = new PropDict();

            p.Add("LogicalName", "IPP_xxx");
            p.Add("ReaderType", 1u);
            p.Add("Status", 9u);
            pa.Add(p);

            callback(ServiceResult.OK, pa);
        }

        #region authentication

        /// <summary>
        /// Returns fixed authentication settings. The TimeoutInterval, DeleteDays and HoldAuthJob
        /// values are int rather than uint.
        /// </summary>
        public void GetAuthenticationInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("GetAuthenticationInfo is called.");
            var dict = new PropDict();
            dict.Add("QuitIsChecked", true);
            dict.Add("DeleteIsChecked", false);
            dict.Add("TimeoutInterval", 1);
            dict.Add("DeleteDays", 10);
            dict.Add("HoldAuthJob", 0);


            callback(ServiceResult.OK, dict);
        }

        public void SetAuthenticationInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("SetAuthenticationInfo is called.");
            callback(ServiceResult.OK);
        }

        #endregion

        #region Printer Address Setting

        /// <summary>
        /// Builds one entry per id, in the order the collection gives. The id is written into the
        /// IotId key and also appended to the address and admin id strings; for id 3, AdminIdText
        /// is "admin3". An empty collection gives an empty array with OK.
        /// </summary>
        public void GetPrinterAddressInfo(System.Collections.ObjectModel.ObservableCollection<int> iotIdCollection, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("GetPrinterAddressInfo is called.");
            var pa = new PropArray();
            PropDict p;
            foreach (int id in iotIdCollection)
            {
                p = new PropDict();
                p.Add("IotId", id);
                p.Add("IpTypeRadio", "IPv4");
                p.Add("UseIsChecked", true);
                p.Add("IpAddressText", "192.168.1." + id.ToString());
                p.Add("AdminIdText", "admin" + id.ToString());
                // Both password fields are stored as produced by BasicEncryption.Encode, the same
                // form this class uses for every password it hands to settings screens.
                p.Add("PasswordText", BasicEncryption.Encode("aaaaa"));
                p.Add("FwaUser", "fwa");
                p.Add("FwaPass", BasicEncryption.Encode("aaaaa"));
                p.Add("PortNumber", 8888);
                pa.Add(p);
            }
            callback(ServiceResult.OK, pa);

        }

        public void SetPrinterAddressInfo(PropArray pArray, Action<ServiceResult> callback)
        {
            Logger.Debug("SetPrinterAddressInfo is called.");
            callback(ServiceResult.OK);
        }

        #endregion

        #region DFE

        /// <summary>
        /// Returns fixed DFE settings. The radio and selection values are strings such as "0", not
        /// numbers, so readers must ask for string.
        /// </summary>
        public void GetDfeSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("GetDfeSettingsInfo is called.");
           var dict = new PropDict();
           dict.Add("IpTypeRadio", "0");
           dict.Add("IpAddressText", "192.168.11.1");
           dict.Add("ComputerName", "Computer001");
           dict.Add("DfeName", "PPSP");
           dict.Add("LangSelected", "0");
           dict.Add("DateSelected", "0");
           dict.Add("UnitSelected", "0");
           dict.Add("NumSelected", "0");
           callback(ServiceResult.OK, dict);
        }

        public void SetDfeSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("SetDfeSettingsInfo is called.");
            callback(ServiceResult.OK);
        }


        /// <summary>
        /// Returns seven network entries, for indexes 0 to 6, whose fields alternate between DHCP
        /// and static settings depending on the index.
        /// </summary>
        public void GetDfeNetworkSettingsInfo(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("GetDfeSettingsInfo is called.");
            var pa = new PropArray();
          
            // The bound is inclusive (i <= 6), which gives seven entries.
            for(int i= 0;i<=6;i++)
            {
                PropDict p1 = new PropDict();

                p1.Add("Index", i); 
                p1.Add("Name", "Network " + i);
                // Even indexes use DHCPv4 and get empty IPv4 address, mask and gateway strings.
                // Odd indexes get static values, and the IPv4 address ends with the index.
                p1.Add("IsDHCPv4", i % 2 == 0);
                p1.Add("Ipv4", i % 2 != 0 ? "172.27.57." + i : ""); 
                p1.Add("SubnetMask",i % 2 != 0 ? "255.255.255.0" : "");
                p1.Add("GatewayV4", i % 2 != 0 ? "172.27.57.0" : ""); 
                // DnsV4 is filled only when i % 4 == 0, that is for indexes 0 and 4, and DnsV6
                // only when i % 4 == 1, for indexes 1 and 5. Index 3, for example, is static on
                // both protocols but has no DNS entries.
                p1.Add("DnsV4", i % 4 == 0 ? "192.168.11." + i : ""); 
                // DHCPv6 is the opposite of DHCPv4: odd indexes use DHCP for IPv6, yet they are
                // also the ones given IPv6 address and gateway strings.
                p1.Add("IsDHCPv6", i % 2 == 1);
                p1.Add("Ipv6", i % 2 != 0 ? "::172.27.57." + i : "");
                // SubnetPrefix is stored as a long (0L), unlike the int Index, so readers must ask
                // for long.
                p1.Add("SubnetPrefix", 0L); 
                p1.Add("GatewayV6", i % 2 != 0 ? "::172.27.57.1" : ""); 
                p1.Add("DnsV6", i % 4 == 1 ? "::192.168.11." + i : ""); 
                pa.Add(p1);
            }
           callback(ServiceResult.OK, pa);
        }

        public void SetDfeNetworkSettingsInfo(PropArray pArray, Action<ServiceResult> callback)
        {
            Logger.Debug("SetDfeNetworkSettingsInfo is called.");
            callback(ServiceResult.OK);
        }


        #endregion

        #region FTP

        /// <summary>
        /// Returns the server state plus eight FTP users and eight FTP hosts, each built in its own
        /// loop from 1 to 8.
        /// </summary>
        public void GetFtpSettingsInfo(Action<ServiceResult, PropDict, PropArray, PropArray> callback)
        {
            Logger.Debug("GetFtpSettingsInfo is called.");

            //Window1
           var dict = new PropDict();
           dict.Add("ServerRadio", "Stop");

           //Window2

           var ftpUsers = new PropArray();           
	        for(int i= 1;i<=8;i++)
	        {	
               PropDict ftpUser = new PropDict();

               ftpUser.Add("UserName","Test" + i); 
               // Each user's password is "test" followed by the index, passed through
               // BasicEncryption.Encode like the other password fields here.
               ftpUser.Add("Password", BasicEncryption.Encode("test" + i)); 
               ftpUser.Add("LogicalPrinter","FTP_01");
               ftpUser.Add("UseHotFolder",false);
               ftpUser.Add("Comment","Test" + i);
               // VippMode is i % 2, so users 1, 3, 5 and 7 get 1 and the even ones get 0.
               ftpUser.Add("VippMode",i % 2);             
               ftpUsers.Add(ftpUser);
	        }
           
	        var ftpHosts = new PropArray();
	        for(int i= 1;i<=8;i++)
	        {	
               PropDict ftpHost =  new PropDict();

               // Host addresses end with the loop index 1 to 8. InputChar and OutputChar are the
               // strings "10", not numbers.
               ftpHost.Add("IpAddress","192.168.11."+ i);
               ftpHost.Add("Available",true);
               ftpHost.Add("InputAuthority","Enable");
               ftpHost.Add("JobConfirm","Enable");
               ftpHost.Add("InputChar","10");
               ftpHost.Add("OutputChar","10");
               ftpHost.Add("Comment","Test" + i);               
               ftpHosts.Add(ftpHost);
	        }
           callback(ServiceResult.OK, dict,ftpUsers,ftpHosts);
        }

        public void SetFtpSettingsInfo(PropDict props, PropArray array1, PropArray array2, Action<ServiceResult> callback)
        {
            Logger.Debug("SetFtpSettingsInfo is called.");
            callback(ServiceResult.OK);
        }



        #endregion

        #region Working Folder

        public void GetWorkingFolderSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("GetWorkingFolderSettingsInfo is called.");
            var dict = new PropDict();
            dict.Add("SaveText", @"D:\TalviTec\Print Server PX\work\Save");
            dict.Add("HotText", @"D:\TalviTec\Print Server PX\work\HotFolder");
            dict.Add("SpoolText", @"D:\TalviTec\Print Server PX\work\Spool");
            dict.Add("RunSpoolText", @"D:\TalviTec\Print Server PX\work\RunSpool");
            dict.Add("RasterSpoolText", @"D:\TalviTec\Print Server PX\work\RasterSpool");
            dict.Add("ScanText", @"D:\TalviTec\Print Server PX\work\Scan");
            dict.Add("MailText", @"D:\TalviTec\Print Server PX\work\Mail");
            dict.Add("JdfText", @"D:\TalviTec\Print Server PX\work\JDF");
            callback(ServiceResult.OK, dict);

        }

        public void SetWorkingFolderSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("SetWorkingFolderSettingsInfo is called.");
            callback(ServiceResult.OK);
        }

        #endregion

        #region Server Communication

        /// <summary>
        /// Returns the server communication settings plus five permitted host names, numbered 1 to
        /// 5.
        /// </summary>
        public void GetServerCommunicationSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("GetServerCommunicationSettingsInfo is called.");
           var dict = new PropDict();
           dict.Add("AddrIsChecked", false); 
           dict.Add("PortNumber", 2000);
           dict.Add("MaxClientsValue", 10);
            
	        var list = new PropArray();
	        for(int i= 1;i<=5;i++)
	        {	
			        PropDict p = new PropDict();
			        p.Add("PermittedAddr", "mm" + i + ".printhost.example");
			        list.Add(p);
	        }
            callback(ServiceResult.OK, dict, list);

        }

        public void SetServerCommunicationSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("SetServerCommunicationSettingsInfo is called.");
            callback(ServiceResult.OK);
        }

        #endregion

        #region JDF Network

        /// <summary>
        /// Returns fixed JDF network settings. The port values are int 65535 and the proxy
        /// exclusion list is a single space-separated string.
        /// </summary>
        public void GetJdfNetworkSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("GetJdfNetworkSettingsInfo is called.");

            var dict = new PropDict();
            dict.Add("PortNumberText", 65535);
            dict.Add("UseIsChecked", false);
            dict.Add("HttpProxy", @"printhost.example");
            dict.Add("HttpsProxy", @"printhost.example");
            dict.Add("HttpPort", 65535);
            dict.Add("HttpsPort", 65535);
            dict.Add("DoNotUseIsChecked", true); 
            dict.Add("ProxyPrefix", @"*.printhost.example *.printhost2.example");

	        // Always empty. It is passed only so the callback's three-argument shape is met.
	        var array = new PropArray();//No use currently.

            callback(ServiceResult.OK, dict, array);

        }

        public void SetJdfNetworkSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("SetJdfNetworkSettingsInfo is called.");
            callback(ServiceResult.OK);
        }

        #endregion

        #region LPR

        /// <summary>
        /// Returns the LPR server state, an encoded LprmAdmin value, and eight host entries whose
        /// addresses end with 1 to 8.
        /// </summary>
        public void GetLprSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("GetLprSettingsInfo is called.");

            //Window1
            var dict = new PropDict();
            dict.Add("ServerRadio", "Stop");
            dict.Add("LprmAdmin",BasicEncryption.Encode("obrefen"));
           
              //Window2
	        var list = new PropArray();
	        for(int i= 1;i<=8;i++)
	        {	
               PropDict p1 = new PropDict();

               p1.Add("IpAddress","192.168.1." + i);
               p1.Add("Available",true);
               p1.Add("InputAuthority","Enable");
               p1.Add("OutputChar","10");
               p1.Add("InputChar","10");
               p1.Add("RemoveAuthority","NONE");
               p1.Add("ReferenceAuthority","NONE");
               p1.Add("Comment","Test"+i);
               list.Add(p1);
           }
           callback(ServiceResult.OK, dict,list);
        }

        public void SetLprSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("SetLprSettingsInfo is called.");
            callback(ServiceResult.OK);
        }

        #endregion

        #region SNMP

        /// <summary>
        /// Returns SNMP settings with empty name and community strings, plus eight target entries
        /// numbered 1 to 8.
        /// </summary>
        public void GetSnmpSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("GetSnmpSettingsInfo is called.");

            //window1
            var dict = new PropDict();
            dict.Add("ServerRadio", "Stop");
            dict.Add("SystemName", "");
            dict.Add("SystemLocation", "");
            dict.Add("SystemContact", "");
            dict.Add("ROCommunity", "");
            dict.Add("RWCommunity", "");
            dict.Add("TrapCommunity", "");
            // AgentPort, TrapPort and each entry's PortNum are uint, while most port values
            // elsewhere in this class are int.
            dict.Add("AgentPort", 80u);
            dict.Add("TrapPort", 90u);
           

	        //window2
	        var list = new PropArray();
	        for(int i= 1;i<=8;i++)
	        {	
               PropDict p1 = new PropDict();

               p1.Add("IpAddress","192.168.1." + i);
               p1.Add("Available",true);
               p1.Add("PortNum",90u);
               p1.Add("CommunityName","Test"+i);
               p1.Add("Comment","Test"+i);
               list.Add(p1);
            }

            callback(ServiceResult.OK, dict,list);

        }

        public void SetSnmpSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("SetSnmpSettingsInfo is called.");
            callback(ServiceResult.OK);
        }

        #endregion

        #region IPP

        /// <summary>
        /// Returns the IPP server state plus four entries named "PS-1" to "PS-4", all with Format
        /// PS and Function true.
        /// </summary>
        public void GetIppSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("GetIppSettingsInfo is called.");

            //Window1
           PropDict dict = new PropDict();
           dict.Add("ServerRadio", "Stop");

           //Window2
           var list = new PropArray();
           for(int i= 1;i<=4;i++)
           {	
               var p1 = new PropDict();
               p1.Add("Function", true);
               p1.Add("Name", "PS-"+i);
               p1.Add("Format", "PS");
               list.Add(p1);
           }
          callback(ServiceResult.OK, dict,list);
        }

        public void SetIppSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("SetIppSettingsInfo is called.");
            callback(ServiceResult.OK);
        }

        #endregion

        #region Bonjour

        /// <summary>
        /// Returns only the server state, always "Stop".
        /// </summary>
        public void GetBonjourSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("GetBonjourSettingsInfo is called.");
            var dict = new PropDict();
            dict.Add("ServerRadio", "Stop");
            callback(ServiceResult.OK, dict);
        }

        public void SetBonjourSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("SetBonjourSettingsInfo is called.");
            callback(ServiceResult.OK);
        }

        #endregion

        #region IPDS

        /// <summary>
        /// Returns an empty settings dictionary and nine host entries: one default entry first,
        /// then eight numbered entries.
        /// </summary>
        public void GetIpdsSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("GetIpdsSettingsInfo is called.");
            PropArray ary = new PropArray();
            var dict = new PropDict();

            // The default entry always comes first, so the numbered entries sit at positions 1 to
            // 8 of the array.
            PropDict p1 = new PropDict();
            p1.Add("IpAddress", "999.999.999.999");
            p1.Add("InputAuthority", "Enable");
            p1.Add("Comment", "default");
            ary.Add(p1);

            for (int i = 1; i <= 8; i++)
            {
                var p = new PropDict();
                p.Add("IpAddress", "192.168.1." + i);
                p.Add("InputAuthority", "Enable");
                p.Add("Comment", "Test" + i);
                ary.Add(p);
            }

            callback(ServiceResult.OK, dict, ary);
        }

        /// <summary>
        /// Like the Add, Edit and Delete calls below, this stores nothing. GetIpdsSettingsInfo
        /// keeps returning the same nine entries.
        /// </summary>
        public void SetIpdsSettingsInfo(PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("SetIpdsSettingsInfo is called.");
            callback(ServiceResult.OK);
        }

        public void AddIpdsSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("AddIpdsSettingsInfo is called.");
            callback(ServiceResult.OK);
        }

        public void EditIpdsSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("EditIpdsSettingsInfo is called.");
            callback(ServiceResult.OK);
        }

        public void DeleteIpdsSettingsInfo(string name, Action<ServiceResult> callback)
        {
            Logger.Debug("DeleteIpdsSettingsInfo is called.");
            callback(ServiceResult.OK);
        }

        #endregion

        #region AppleTalk

        /// <summary>
        /// Returns AppleTalk settings, four share entries and four network zone entries. The share
        /// entries have Index 1 to 4 as int, while the network entries carry NetworkIndex as a
        /// string.
        /// </summary>
        public void GetAppleTalkSettingsInfo(Action<ServiceResult, PropDict, PropArray, PropArray> callback)
        {
            Logger.Debug("GetAppleTalkSettingsInfo is called.");

            var dict = new PropDict();
            dict.Add("ServerText", @"GALOIS");
            dict.Add("NetworkText", "1");
            dict.Add("AppleTalkText", @"test1");
            dict.Add("AfpAppleIsChecked", true);
            dict.Add("AfpTcpIsChecked", false);
            dict.Add("IntervalText", 30);                    
	    
            var c2List = new PropArray();
	        // Every share is unavailable and disallows guests. Share n points at a folder named
	        // "Apple" plus n and has the share name "Apple" plus n.
	        for(int i= 1;i<=4;i++)
	        {	
                PropDict p1 = new PropDict();

                p1.Add("Index", i);
                p1.Add("Availability", false);
                p1.Add("SharePathText", @"D:\TalviTec\Print Server PX\work\Apple" + i);
                p1.Add("AnotherNameIsChecked", false);
                p1.Add("ShareNameText", "Apple" + i);
                p1.Add("AllowGuestIsChecked", false);
                c2List.Add(p1);
	        }


           // Zone list: networks 1 to 3 get a space-separated list of zone names, and network 4
           // gets an empty string.
           PropArray p2 = new PropArray();           

	       for(int i= 1;i<=4;i++)
	       {	
                PropDict p = new PropDict();
                p.Add("NetworkIndex", i.ToString());
                p.Add("NetworkName", "network" + i);
                string value = "";
               
               if(i != 4)
               {
                   // Network i gets i + 3 names, test0 to test(i+2), separated by single spaces.
                   // Network 1, for example, gets "test0 test1 test2 test3". The IsNullOrEmpty
                   // check keeps a leading space off the first name.
                   for (int j = 0; j < (i + 3); j++)
                   {
                       if(!String.IsNullOrEmpty(value))
                       {
                           value += " ";
                       }
                       value += "test" + j;
                   }

               }

                p.Add("ZoneName", value);

                p2.Add(p);
            }
            callback(ServiceResult.OK, dict, c2List, p2);

        }

        public void SetAppleTalkSettingsInfo(PropDict props, PropArray fArray, Action<ServiceResult> callback)
        {
            Logger.Debug("SetAppleTalkSettingsInfo is called.");
            callback(ServiceResult.OK);
        }

        #endregion

        #region LogonMode
        /// <summary>
        /// Returns fixed logon-mode settings, with LogonRadio as the string "1" and both check
        /// flags false.
        /// </summary>
        public void GetLogonModeSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("GetLogonModeSettingsInfo is called.");
            PropDict dict = new PropDict();

            dict.Add("AutoLogonChecked", false);
            dict.Add("LogonRadio", "1");
            dict.Add("AllowChecked", false);
            
           callback(ServiceResult.OK, dict);
        }

        public void SetLogonModeSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("SetLogonModeSettingsInfo is called.");
            callback(ServiceResult.OK);

        }

        #endregion

        #region JobLog
        /// <summary>
        /// Returns the current job log settings. Schedule values are cast to uint, KeepDays and
        /// KeepJobs are int, and every column flag from Owner onward is false.
        /// </summary>
        public void GetJobLogSettingInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("GetJobLogSettingInfo is called.");
            PropDict dict = new PropDict();
            
            dict.Add("KeepLogIsChecked", true);
            dict.Add("KeepRadioSelected", "2");
            dict.Add("KeepDays", 60);
            dict.Add("KeepJobs", 100);
            dict.Add("Backup", false);
            dict.Add("Transfer", false);
            dict.Add("LocalSave", false);
            dict.Add("Zip", false);
            dict.Add("Sun", false);
            dict.Add("Mon", false);
            dict.Add("Tue", false);
            dict.Add("Wed", false);
            dict.Add("Thu", false);
            dict.Add("Fri", false);
            dict.Add("Sat", false);
            // These fields are explicitly uint while KeepDays and KeepJobs are int. A reader must
            // ask for the exact stored type of each key.
            dict.Add("Period", (uint)0);
            dict.Add("Frequency", (uint)0);
            dict.Add("Hour", (uint)0);
            dict.Add("Minute", (uint)0);
            dict.Add("SrvType", (uint)0);
            dict.Add("Sort", (uint)0);
            dict.Add("FilePref", "test");
            dict.Add("TransferDst", "test");
            dict.Add("LocalSaveDst", "test");
            dict.Add("Owner", false);
            dict.Add("Status", false);
            dict.Add("LogicalPrinter", false);
            dict.Add("Template", false);
            dict.Add("ReceivedDate", false);
            dict.Add("RipStartDate", false);
            dict.Add("RipElapsedTime", false);
            dict.Add("PrintStartDate", false);
            dict.Add("PrintElapsedTime", false);
            dict.Add("PrintEndDate", false);
            dict.Add("ColorMode", false);
            dict.Add("PaperType", false);
            dict.Add("PaperSize", false);
            dict.Add("Duplex", false);
            dict.Add("Copies", false);
            dict.Add("TotalPages", false);
            dict.Add("ColorPages", false);
            dict.Add("MonoPages", false);
            dict.Add("BlankPages", false);
            dict.Add("PrintedLogicalPages", false);
            dict.Add("Nup", false);
            dict.Add("PrintedLength", false);
            dict.Add("PrintedWasteSheets", false);
            dict.Add("CoverPage", false);
            dict.Add("Account", false);
            dict.Add("Comment", false);
            dict.Add("ErrorInfo", false);
            dict.Add("InkEstimation", false);
            dict.Add("Tags", false);
            dict.Add("MergeMixSizeJob", false);

           callback(ServiceResult.OK, dict);
        }

        //デフォルト押下用にサーバから取得
        public void GetDefaultJobLogSettingInfo(Action<ServiceResult, PropDict> callback)
        {
            // Builds the same keys and values as GetJobLogSettingInfo, except that the Template
            // column flag is absent here.
            Logger.Debug("GetDefaultJobLogSettingInfo is called.");
            PropDict dict = new PropDict();
            dict.Add("KeepLogIsChecked", true);
            dict.Add("KeepRadioSelected", "2");
            dict.Add("KeepDays", 60);
            dict.Add("KeepJobs", 100);
            dict.Add("Backup", false);
            dict.Add("Transfer", false);
            dict.Add("LocalSave", false);
            dict.Add("Zip", false);
            dict.Add("Sun", false);
            dict.Add("Mon", false);
            dict.Add("Tue", false);
            dict.Add("Wed", false);
            dict.Add("Thu", false);
            dict.Add("Fri", false);
            dict.Add("Sat", false);
            dict.Add("Period", (uint)0);
            dict.Add("Frequency", (uint)0);
            dict.Add("Hour", (uint)0);
            dict.Add("Minute", (uint)0);
            dict.Add("SrvType", (uint)0);
            dict.Add("Sort", (uint)0);
            dict.Add("FilePref", "test");
            dict.Add("TransferDst", "test");
            dict.Add("LocalSaveDst", "test");
            dict.Add("Owner", false);
            dict.Add("Status", false);
            dict.Add("LogicalPrinter", false);
            dict.Add("ReceivedDate", false);
            dict.Add("RipStartDate", false);
            dict.Add("RipElapsedTime", false);
            dict.Add("PrintStartDate", false);
            dict.Add("PrintElapsedTime", false);
            dict.Add("PrintEndDate", false);
            dict.Add("ColorMode", false);
            dict.Add("PaperType", false);
            dict.Add("PaperSize", false);
            dict.Add("Duplex", false);
            dict.Add("Copies", false);
            dict.Add("TotalPages", false);
            dict.Add("ColorPages", false);
            dict.Add("MonoPages", false);
            dict.Add("BlankPages", false);
            dict.Add("PrintedLogicalPages", false);
            dict.Add("Nup", false);
            dict.Add("PrintedLength", false);
            dict.Add("PrintedWasteSheets", false);
            dict.Add("CoverPage", false);
            dict.Add("Account", false);
            dict.Add("Comment", false);
            dict.Add("ErrorInfo", false);
            dict.Add("InkEstimation", false);
            dict.Add("Tags", false);
            dict.Add("MergeMixSizeJob", false);
            callback(ServiceResult.OK, dict);

        }

        /// <summary>
        /// Stores nothing, so both job log getters keep returning their fixed values.
        /// </summary>
        public void SetJobLogSettingInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("SetLogonModeSettingsInfo is called.");
            callback(ServiceResult.OK);
        }


        #endregion

        #region ScreenSettings

        /// <summary>
        /// Returns halftone screen settings: 85 lines, angles 15, 15, 0 and 45 for C, M, Y and K,
        /// and five PostScript spot-function procedures given as text.
        /// </summary>
        public void GetScreenSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("GetScreenSettingsInfo is called.");
            PropDict dict = new PropDict();

            dict.Add("LinesText", 85);
            dict.Add("AngleCText", 15);
            dict.Add("AngleMText", 15);
            dict.Add("AngleYText", 0);
            dict.Add("AngleKText", 45);
            // Each script is a brace-delimited PostScript procedure with a % comment naming its
            // dot shape. The tabs, spaces and newlines in the strings are part of the returned
            // text.
            string ShapeScript = "{" +
                    "\t" + "% euclidean composite dot" + "\n" +
                    "\t" + "abs exch abs 2 copy add 1 gt" + "\n" +
                    "\t" + "{ 1.0 sub dup mul exch 1.0 sub dup mul add 1.0 sub }" + "\n" +
                    "\t" + "{ dup mul exch dup mul add 1.0 exch sub }" + "\n" +
                    "\t" + "ifelse" + "\n" +
                    "}";
            string LineScript = 
                "{" +
                "   " + "% line" + "\n" +
                "    exch pop abs 1.0 exch sub" + "\n" +
                "}";

            string EllipticalScript = 
                "{" +
                "   " + "% inverted elliptical dot" + "\n" +
                "  dup mul 0.5 mul exch dup mul add 1.0 sub" + "\n" +
                "}";
            
            string RoundScript =
                "{" +
                "   " + "% inverted round dot" + "\n" +
                "  dup mul exch dup mul add 1 sub" + "\n" +
                "}";
            string RhomboidScript =
                "{ %rhomboid dot" + "\n" +
                "  abs exch abs 0.8 mul add 2.0 div" + "\n" +
                "}";
            dict.Add("ShapeScript", ShapeScript);
            dict.Add("LineScript", LineScript);
            dict.Add("EllipticalScript", EllipticalScript);
            dict.Add("RoundScript", RoundScript);
            dict.Add("RhomboidScript", RhomboidScript);

           callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// Returns exactly the same numbers and script texts as GetScreenSettingsInfo, so restoring
        /// defaults shows no change.
        /// </summary>
        public void GetDefaultScreenSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("GetDefaultScreenSettingsInfo is called.");
            PropDict dict = new PropDict();

            dict.Add("LinesText", 85);
            dict.Add("AngleCText", 15);
            dict.Add("AngleMText", 15);
            dict.Add("AngleYText", 0);
            dict.Add("AngleKText", 45);
            string ShapeScript = "{" +
                    "\t" + "% euclidean composite dot" + "\n" +
                    "\t" + "abs exch abs 2 copy add 1 gt" + "\n" +
                    "\t" + "{ 1.0 sub dup mul exch 1.0 sub dup mul add 1.0 sub }" + "\n" +
                    "\t" + "{ dup mul exch dup mul add 1.0 exch sub }" + "\n" +
                    "\t" + "ifelse" + "\n" +
                    "}";
            string LineScript =
                "{" +
                "   " + "% line" + "\n" +
                "    exch pop abs 1.0 exch sub" + "\n" +
                "}";

            string EllipticalScript =
                "{" +
                "   " + "% inverted elliptical dot" + "\n" +
                "  dup mul 0.5 mul exch dup mul add 1.0 sub" + "\n" +
                "}";

            string RoundScript =
                "{" +
                "   " + "% inverted round dot" + "\n" +
                "  dup mul exch dup mul add 1 sub" + "\n" +
                "}";
            string RhomboidScript =
                "{ %rhomboid dot" + "\n" +
                "  abs exch abs 0.8 mul add 2.0 div" + "\n" +
                "}";
            dict.Add("ShapeScript", ShapeScript);
            dict.Add("LineScript", LineScript);
            dict.Add("EllipticalScript", EllipticalScript);
            dict.Add("RoundScript", RoundScript);
            dict.Add("RhomboidScript", RhomboidScript);

            callback(ServiceResult.OK, dict);

        }

        public void SetScreenSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("SetScreenSettingsInfo is called.");
            callback(ServiceResult.OK);
        }

        #endregion

        #region JobSettings
        /// <summary>
        /// Returns the current job settings. Radio-style selections are strings,
        /// MultiSelectJobMode, KeepingDaysText and the schedule numbers are int, and
        /// HairLineMinWidth is a double.
        /// </summary>
        public void GetJobSettingInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("GetJobSettingInfo is called.");
            PropDict dict = new PropDict();

            dict.Add("HoldIncomingIsChecked",false);
            dict.Add("TreatEpsIsChecked",false);
            dict.Add("SpotColorErrorIsChecked",true);
            dict.Add("KeepAllIsChecked",false);
            dict.Add("AutoDeleteIsChecked",false);
            dict.Add("SmoothSpotIsChecked", false);
            dict.Add("TreatFillIsChecked",true);
            dict.Add("DisplayAlart", false);
            dict.Add("SeparationAllBlack",false);
            dict.Add("ImageWarning",true);
            dict.Add("ImportJobPopup",true);
            dict.Add("SelectedCreateSave","2");
            dict.Add("SelectedResolution","0");
            dict.Add("ScheduleMode","1");
            dict.Add("MultiSelectJobMode", 0);
            dict.Add("KeepingDaysText",7);
            dict.Add("MarginText",0);
            dict.Add("HairLineMinWidth", 0.0);
            dict.Add("AutoJobDeleteType", "0");
            dict.Add("AutoJobDeleteTiming", "0");
            dict.Add("AutoJobDeleteSun",false);
            dict.Add("AutoJobDeleteMon",false);
            dict.Add("AutoJobDeleteTue", false);
            dict.Add("AutoJobDeleteWed",false);
            dict.Add("AutoJobDeleteThu", false);
            dict.Add("AutoJobDeleteFri", false);
            dict.Add("AutoJobDeleteSat", false);
            dict.Add("AutoJobDeleteSpecifiedHour", 0);
            dict.Add("AutoJobDeleteSpecifiedMinute", 0);
            dict.Add("AutoJobDeleteElapsedDays",7);
            dict.Add("AutoCalcImposition",false);
            dict.Add("ForceDeleteJobs",false);

            dict.Add("FontSubstituteIsChecked",false);
            dict.Add("WinSysFontAPPE",true);
            dict.Add("WinSysFontCPSI",false);
            dict.Add("IgnorePdfSupError",false);
            dict.Add("IgnorePdfFontError",true);
            dict.Add("PdfExternalRef",true);
            dict.Add("PdfExternalRefDir", @"D:\usr\xgfc");
           callback(ServiceResult.OK, dict);

        }

        /// <summary>
        /// The same keys and values as GetJobSettingInfo, except that AutoCalcImposition is absent
        /// here.
        /// </summary>
        public void GetDefaultJobSettingInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("GetDefaultJobSettingInfo is called.");
            PropDict dict = new PropDict();
            dict.Add("HoldIncomingIsChecked", false);
            dict.Add("TreatEpsIsChecked", false);
            dict.Add("SpotColorErrorIsChecked", true);
            dict.Add("KeepAllIsChecked", false);
            dict.Add("AutoDeleteIsChecked", false);
            dict.Add("SmoothSpotIsChecked", false);
            dict.Add("TreatFillIsChecked", true);
            dict.Add("DisplayAlart", false);
            dict.Add("SeparationAllBlack", false);
            dict.Add("ImageWarning", true);
            dict.Add("ImportJobPopup", true);
            dict.Add("SelectedCreateSave", "2");
            dict.Add("SelectedResolution", "0");
            dict.Add("ScheduleMode", "1");
            dict.Add("MultiSelectJobMode", 0);
            dict.Add("KeepingDaysText", 7);
            dict.Add("MarginText", 0);
            dict.Add("HairLineMinWidth",0.0);
            dict.Add("AutoJobDeleteType", "0");
            dict.Add("AutoJobDeleteTiming", "0");
            dict.Add("AutoJobDeleteSun", false);
            dict.Add("AutoJobDeleteMon", false);
            dict.Add("AutoJobDeleteTue", false);
            dict.Add("AutoJobDeleteWed", false);
            dict.Add("AutoJobDeleteThu", false);
            dict.Add("AutoJobDeleteFri", false);
            dict.Add("AutoJobDeleteSat", false);
            dict.Add("AutoJobDeleteSpecifiedHour", 0);
            dict.Add("AutoJobDeleteSpecifiedMinute", 0);
            dict.Add("AutoJobDeleteElapsedDays", 7);
            dict.Add("ForceDeleteJobs", false);
            dict.Add("FontSubstituteIsChecked", false);
            dict.Add("WinSysFontAPPE", true);
            dict.Add("WinSysFontCPSI", false);
            dict.Add("IgnorePdfSupError", false);
            dict.Add("IgnorePdfFontError", true);
            dict.Add("PdfExternalRef", true);
            dict.Add("PdfExternalRefDir", @"D:\usr\xgfc");
           callback(ServiceResult.OK, dict);

        }

        public void SetJobSettingInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("SetJobSettingInfo is called.");
            callback(ServiceResult.OK);

        }
        #endregion

        #region PrinterPreference

     
        
        /// <summary>
        /// Builds one preference entry per id in the order the collection gives. The id is also
        /// used for TimeoutText and SelectedPreflightTray; for id 2, both are 2, while
        /// SelectedPrintTray is always 20. An empty collection gives an empty array.
        /// </summary>
        public void GetPrinterPreferenceInfo(System.Collections.ObjectModel.ObservableCollection<int> iotIdCollection, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("GetJobSettingInfo is called.");
            PropArray ary = new PropArray();
          
            PropDict dict;
            foreach (int id in iotIdCollection)
            {
                dict = new PropDict();
                dict.Add("IotId", id);
                dict.Add("TimeoutText", id);
                dict.Add("SelectedPrintTray", 20);
                dict.Add("SelectedPreflightTray", id);
                dict.Add("ErrorTimeoutIsChecked", true);
                dict.Add("CoverPageIsChecked", false);
                dict.Add("AutoSwitchIsChecked", true);
                dict.Add("SubstituteIsChecked", true);
                dict.Add("NoPaperErrorIsChecked", true);
                dict.Add("SeparatorBefore", true);
                dict.Add("SeparatorAfter", true);
                // Both separator counts are cast to uint, unlike the int tray and timeout values
                // above.
                dict.Add("SeparatorBeforeNum", (uint)10);
                dict.Add("SeparatorAfterNum", (uint)10);
                ary.Add(dict);
            }

            callback(ServiceResult.OK, ary);
        }


        //デフォルトボタン押下用
        public void GetDefaultPrinterPreferenceInfo(int iotId, Action<ServiceResult, PropDict> callback)
        {
            // Ignores iotId and returns one dictionary without an IotId key: timeout 5, both trays
            // 0, and the same flags and separator counts as GetPrinterPreferenceInfo.
            Logger.Debug("GetDefaultPrinterPreferenceInfo is called.");
            PropDict dict = new PropDict();
            
            dict.Add("TimeoutText", 5);
            dict.Add("SelectedPrintTray", 0);
            dict.Add("SelectedPreflightTray", 0);
            dict.Add("ErrorTimeoutIsChecked", true);
            dict.Add("CoverPageIsChecked", false);
            dict.Add("AutoSwitchIsChecked", true);
            dict.Add("SubstituteIsChecked", true);
            dict.Add("NoPaperErrorIsChecked", true);
            dict.Add("SeparatorBefore", true);
            dict.Add("SeparatorAfter", true);
            dict.Add("SeparatorBeforeNum", (uint)10);
            dict.Add("SeparatorAfterNum", (uint)10);
            
           callback(ServiceResult.OK, dict);
        }


        public void SetPrinterPreferenceInfo(PropArray pArray, Action<ServiceResult> callback)
        {
            Logger.Debug("SetPrinterPreferenceInfo is called.");
            callback(ServiceResult.OK);
        }

        #endregion

        #region MailServer
        /// <summary>
        /// Returns fixed mail server settings. Both port values are int 110, and the two password
        /// fields are encoded with BasicEncryption.Encode.
        /// </summary>
        public void GetMailServerInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("GetMailServerInfo is called.");

           PropDict dict = new PropDict();
           dict.Add("SenderText", @"talvitec");
           dict.Add("EmailText", @"sender@printhost.example");
           dict.Add("UserText", @"brilanix");
           dict.Add("PassText", BasicEncryption.Encode("aaaaa"));
           dict.Add("IncomingServerText", @"mail.printhost.example");
           dict.Add("IncomingPortText", 110);
           dict.Add("SelectedAuthMethod", "0");
           dict.Add("IncomingSslIsChecked", false);
           dict.Add("PopBeforeIsChecked", false);
           dict.Add("IncomingTimeoutValue", 3);
           dict.Add("OutgoingServerText", @"mail.printhost.example");
           dict.Add("OutgoingPortText", 110);
           dict.Add("OutgoingSslIsChecked", false);
           dict.Add("SmtpAuthIsChecked", false);
           dict.Add("SmtpUserText", @"brilanix");
           dict.Add("SmtpUserPass", BasicEncryption.Encode("aaaaa"));
           dict.Add("OutgoingTimeoutValue", 1);


          callback(ServiceResult.OK, dict);

        }

        public void SetMailServerInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("SetPrinterPreferenceInfo is called.");
            callback(ServiceResult.OK);
        }

        #endregion

        #region SendMail setting

        /// <summary>
        /// Returns the current send-mail limits. SplitSizeValue is a double while the two maximums
        /// are int.
        /// </summary>
        public void GetSendMailInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("GetSendMailInfo is called.");

            var dict = new PropDict();
            dict.Add("SplitSizeValue", 1.0);
            dict.Add("MaxTransmitSizeValue", 1);
            dict.Add("MaxJobsNumSizeValue", 1);
            dict.Add("RequestIsChecked", true);
         
            callback(ServiceResult.OK, dict);

        }
        //デフォルトボタン押下用
        public void GetDefaultSendMailInfo(Action<ServiceResult, PropDict> callback)
        {
            // The defaults differ from the current values in every field: split size 2.0, transmit
            // size 0, job count 100, and RequestIsChecked false.
            Logger.Debug("GetDefaultSendMailInfo is called.");
            var dict = new PropDict();
            dict.Add("SplitSizeValue", 2.0);
            dict.Add("MaxTransmitSizeValue", 0);
            dict.Add("MaxJobsNumSizeValue", 100);
            dict.Add("RequestIsChecked", false);
            callback(ServiceResult.OK, dict);

        }

        public void SetSendMailInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("SetSendMailInfo is called.");
            callback(ServiceResult.OK);

        }



        #endregion

        #region ReceiveMail

        /// <summary>
        /// Returns receive-mail settings plus five permitted domains, numbered 1 to 5.
        /// </summary>
        public void GetReceiveMailInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("GetReceiveMailInfo is called.");

            var dict = new PropDict();
            dict.Add("AutoPrintIsChecked", false);
            dict.Add("PrintMessageIsChecked", false);
            dict.Add("AutoReceiveIsChecked", false);
            dict.Add("SendReadIsChecked", false);
            dict.Add("RestrictIsChecked", false);
            dict.Add("SelectedPaperTray", 1);
            dict.Add("ReceiveIntervalValue", 10);
            dict.Add("KeepDaysText", 7);
            dict.Add("KeepEmailsText", 7);
            dict.Add("KeepRadio", "3");

	        var list = new PropArray();
	        for(int i= 1;i<=5;i++)
	        {	
                var p = new PropDict();
                p.Add("Domain", "mm"+i+".printhost");
	            list.Add(p);
            }
            callback(ServiceResult.OK, dict,list);
        }
        //デフォルトボタン押下用
        public void GetDefaultReceiveMailInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            // Builds the same dictionary and domain list as GetReceiveMailInfo, so the defaults
            // match the current values.
            Logger.Debug("GetDefaultReceiveMailInfo is called.");

            var dict = new PropDict();
            dict.Add("AutoPrintIsChecked", false);
            dict.Add("PrintMessageIsChecked", false);
            dict.Add("AutoReceiveIsChecked", false);
            dict.Add("SendReadIsChecked", false);
            dict.Add("RestrictIsChecked", false);
            dict.Add("SelectedPaperTray", 1);
            dict.Add("ReceiveIntervalValue", 10);
            dict.Add("KeepDaysText", 7);
            dict.Add("KeepEmailsText", 7);
            dict.Add("KeepRadio", "3");

            var list = new PropArray();
            for (int i = 1; i <= 5; i++)
            {
                var p = new PropDict();
                p.Add("Domain", "mm" + i + ".printhost");
                list.Add(p);
            }

           callback(ServiceResult.OK, dict, list);

        }


        public void SetReceiveMailInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("SetReceiveMailInfo is called.");

            callback(ServiceResult.OK);
        }


        #endregion

        #region Scan settings

        /// <summary>
        /// Returns scan retention with KeepRadioSelected "1". The default version returns "0" with
        /// the same day and job counts.
        /// </summary>
        public void GetScanSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("GetScanSettingsInfo is called.");

            var dict = new PropDict();

            dict.Add("KeepRadioSelected", "1");
            dict.Add("KeepDays", 60);
            dict.Add("KeepJobs", 100);

            callback(ServiceResult.OK, dict);

        }

        public void GetDefaultScanSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("GetDefaultScanSettingsInfo is called.");

            var dict = new PropDict();
            dict.Add("KeepRadioSelected", "0");
            dict.Add("KeepDays", 60);
            dict.Add("KeepJobs", 100);
           callback(ServiceResult.OK, dict);

        }

        public void SetScanSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("SetScanSettingsInfo is called.");
            callback(ServiceResult.OK);

        }

        #endregion

        #region Inkestimation

        /// <summary>
        /// Returns the current ink estimation settings, with drop values 500, 800 and 1100 for both
        /// the front and reverse sizes.
        /// </summary>
        public void GetInkEstimationSettingsInfo(Action<ServiceResult, PropDict> callback){
            Logger.Debug("GetInkEstimationSettingsInfo is called.");

            var dict = new PropDict();
            dict.Add("InkEstimation", true);
            dict.Add("DropS",500);
            dict.Add("DropM", 800);
            dict.Add("DropL", 1100);
            dict.Add("DropReverseS",500);
            dict.Add("DropReverseM", 800);
            dict.Add("DropReverseL", 1100);

            callback(ServiceResult.OK, dict);

        }

        /// <summary>
        /// The defaults keep InkEstimation true but use much smaller drop values: 3, 5 and 7 for
        /// both the front and reverse sizes.
        /// </summary>
        public void GetDefaultInkEstimationSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("GetDefaultInkEstimationSettingsInfo is called.");

            var dict = new PropDict();
            dict.Add("InkEstimation", true);
            dict.Add("DropS",3);
            dict.Add("DropM", 5);
            dict.Add("DropL", 7);
            dict.Add("DropReverseS",3);
            dict.Add("DropReverseM", 5);
            dict.Add("DropReverseL",7);

            callback(ServiceResult.OK, dict);

        }

        /// <summary>
        /// Reports OK and then raises an InkEstimationSettingChanged event, so listeners learn of
        /// the change only after the caller's callback has returned. The drop values in props are
        /// not stored.
        /// </summary>
        public void SetInkEstimationSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("SetInkEstimationSettingsInfo is called.");
            callback(ServiceResult.OK);

            // dispatch an event
            var args = new PropDict();
            // props must hold InkEstimation as a bool. It is copied into a new args dictionary, so
            // the event carries only this one key.
            args.Add("InkEstimation", props.Get<bool>("InkEstimation"));
            var ev = new PrintService.ServerEvent() { type = "InkEstimationSettingChanged", args = args };
            ServiceLocator.Event.DispatchEvent(ev);
        }

        #endregion

        #region Job Manage

        /// <summary>
        /// Always reports mode 0, as an int.
        /// </summary>
        public void GetMultiJobProcessMode(Action<ServiceResult, PropDict> callback)
        {
            var dict = new PropDict();
            dict.Add("MultiJobProcessMode", 0);
           callback(ServiceResult.OK, dict);

        }

        #endregion

        #region Default Info

        /// <summary>
        /// Ignores props and returns a ShortcutInfo dictionary that maps the keys "001" to "009" to
        /// nine resource names. The keys are zero-padded strings, so they sort in the order shown.
        /// </summary>
        public void GetDefaultInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            var dict = new PropDict();
            var prop01 = new PropDict();

            prop01.Set<string>("001", "LogicalPrinterResource");
            prop01.Set<string>("002", "ColorResource");
            prop01.Set<string>("003", "JobResource");
            prop01.Set<string>("004", "PrinterResource");
            prop01.Set<string>("005", "SystemResource");
            prop01.Set<string>("006", "JobLoad");
            prop01.Set<string>("007", "JobHistory");
            prop01.Set<string>("008", "JobCertification");
            prop01.Set<string>("009", "Mail");

            dict.Add("ShortcutInfo", prop01);
            callback(dict, ServiceResult.OK);
        }

        /// <summary>
        /// Ignores props and returns an empty dictionary with OK.
        /// </summary>
        public void GetUserInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            var dict = new PropDict();
            callback(dict, ServiceResult.OK);
        }

        /// <summary>
        /// Stores nothing and answers with a new empty dictionary, like GetUserInfo.
        /// </summary>
        public void SetUserInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            var dict = new PropDict();
            callback(dict, ServiceResult.OK);
        }

        #endregion

        #region Patlite

        /// <summary>
        /// Passes the live _patliteList, so changes the caller makes to it are seen by later calls
        /// here.
        /// </summary>
        public void GetPatliteList(Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("get patlite list");
            callback(_patliteList, ServiceResult.OK);
        }

        /// <summary>
        /// Appends an entry unless the address is already present or empty. These failures reuse
        /// the user result codes: UserAlreadyExist for a duplicate and BadUserName for an empty
        /// address.
        /// </summary>
        public void AddPatlite(string addr, uint port, bool enabled, uint iotId, Action<ServiceResult> callback)
        {
            Logger.Debug("add patlite: addr={0}, port={1}, iot={2}, enabled={3}", addr, port, enabled, iotId);

            var p = new PropDict();
            p.Add("Address", addr);
            p.Add("Port", port);
            p.Add("Enabled", enabled);
            p.Add("IotId", iotId);

            var candidate = from c in _patliteList.item.Select(u => new { u, d = u as PropDict })
                            where c.d.Get<string>("Address") == addr
                            select c.d;

            // The duplicate check runs first. An empty address matches no stored entry unless one
            // was stored with an empty address, so it normally falls through to BadUserName.
            var d0 = candidate.FirstOrDefault();
            if (d0 != null)
            {
                callback(ServiceResult.UserAlreadyExist);
                return;
            }
            else if (String.IsNullOrEmpty(addr))
            {
                callback(ServiceResult.BadUserName);
                return;
            }
            _patliteList.Add(p);
            callback(ServiceResult.OK);
            return;
        }

        /// <summary>
        /// Finds the entry by exact address and overwrites Port, Enabled and IotId; the address
        /// itself cannot change. An unknown address gets BadUserName.
        /// </summary>
        public void EditPatlite(string addr, uint port, bool enabled, uint iotId, Action<ServiceResult> callback)
        {
            Logger.Debug("edit patlite: addr={0}, port={1}, iot={2}, enabled={3}", addr, port, enabled, iotId);

            var candidate = from c in _patliteList.item.Select(u => new { u, d = u as PropDict })
                            where c.d.Get<string>("Address") == addr
                            select c.d;

            var d0 = candidate.FirstOrDefault();
            if (d0 != null)
            {
                d0.Set<uint>("Port", port);
                d0.Set<bool>("Enabled", enabled);
                d0.Set<uint>("IotId", iotId);
                callback(ServiceResult.OK);
                return;
            }
            callback(ServiceResult.BadUserName);
        }

        /// <summary>
        /// Removes the first entry whose address matches, at the index IndexOf reports. An unknown
        /// address gets BadUserName.
        /// </summary>
        public void RemovePalite(string addr, Action<ServiceResult> callback)
        {
            Logger.Debug("remove patlite: addr={0}", addr);

            var candidate = from c in _patliteList.item.Select(u => new { u, d = u as PropDict })
                            where c.d.Get<string>("Address") == addr
                            select c.d;

            var d0 = candidate.FirstOrDefault();
            if (d0 != null)
            {
                _patliteList.Remove(_patliteList.IndexOf(d0));
                callback(ServiceResult.OK);
                return;
            }
            callback(ServiceResult.BadUserName);
        }
        #region CE

        /// <summary>
        /// Reports OK without touching filePath.
        /// </summary>
        public void RemoveFileForce(string filePath, System.Action<PrintService.ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Reports OK at once and raises no event.
        /// </summary>
        public void notifyJobErrorRequest(System.Action<PrintService.ServiceResult> callback)
        {
            callback(PrintService.ServiceResult.OK);
        }

        #endregion
        #endregion
    }

}
