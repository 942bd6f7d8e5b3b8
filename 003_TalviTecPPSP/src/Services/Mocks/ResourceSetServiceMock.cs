using System;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// Standalone (mock) mode stand-in for the resource set service of the print server: the resource-set list is the
    /// job mock's, which the copy, add, edit and delete calls change; the other calls report OK with empty data.
    /// </summary>
    public class ResourceSetServiceMock : IResourceSetService
    {
        public void CancelResourceSetCopy(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            callback(new PropDict(), ServiceResult.OK);
        }

        public void EditResourceSet(PropDict recSrcSet, PropDict recDistSet, bool bForce, Action<PropDict> result)
        {
            // The set keeps its place and gets the new name and comment; a new name that another set
            // has is refused as the server does (-14).
            PropArray sets = Sets();
            int index = IndexOfSet(sets, recSrcSet.Get<string>("ResourceSetName"));
            string name = recDistSet.Get<string>("ResourceSetName");
            int other = IndexOfSet(sets, name);
            if (index < 0 || (other >= 0 && other != index))
            {
                result(SetResult(false, index < 0 ? -15 : -14));
                return;
            }
            sets.Set(index, NewSet(name, recDistSet.Get<string>("ResourceSetComment"), recDistSet));
            result(SetResult(true, 0));
        }

        public void GetResourceSetList(Action<PropDict, bool> callback)
        {
            // The resource sets are the sets that the job mock holds, by their JobRecSetName (the sets
            // it builds first carry the same name as ResourceSetName, the sets added later only the
            // JobRecSetName), with its memo as comment (none for a set copied from a missing one) and
            // its time (seconds since 1970) as the update time; SYSTEM_DEFAULT is the name it gives
            // its common system-default set.
            var list = new PropArray();
            ServiceLocator.Job.GetJobResourceSetList(999, (sets, result) =>
            {
                foreach (PropDict set in sets.item ?? new object[0])
                {
                    var item = new PropDict();
                    item.Add("ResourceSetName", set.Get<string>("JobRecSetName"));
                    item.Add("ResourceSetComment", set.Contains("JobRecSetMemo") ? set.Get<string>("JobRecSetMemo") : "");
                    item.Add("ResourceSetDateTime", new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(set.Get<int>("JobRecSetDateTimeValue")));
                    // The LCDS page size and character code sets: those the set was given, else those a new
                    // set gets (ResourceSetSettingModel: PAPERSIZE.FXA4, CHAR_CODE_SET.FONT_YEAR_83).
                    foreach (string key in LcdsKeys)
                    {
                        item.Add(key, set.Contains(key) ? set.Get<uint>(key) : (key == "PaperSize" ? 1u : 83u));
                    }
                    list.Add(item);
                }
            });
            var dict = new PropDict();
            dict.Add("ResourceSetList", list);
            dict.Add("SystemDefault", "SYSTEM_DEFAULT");
            callback(dict, true);
        }

        public void ResourceSetCopy(string strSrcSet, string strDistSet, bool bForce, Action<PropDict> result)
        {
            // The copy gets the source's comment (not its job resources: the job mock lists none for it);
            // a name in use is refused (-14) unless forced, and then replaced. The answer carries ticket 1,
            // a refusal too; the server's progress event follows an accepted copy, completed.
            PropArray sets = Sets();
            int index = IndexOfSet(sets, strSrcSet);
            int dist = IndexOfSet(sets, strDistSet);
            bool ok = index >= 0 && (dist < 0 || bForce);
            PropDict answer = SetResult(ok, ok ? 0 : index < 0 ? -15 : -14);
            answer.Add("TicketId", 1u);
            if (!ok)
            {
                result(answer);
                return;
            }
            PropDict src = (PropDict)sets.item[index];
            PropDict copy = NewSet(strDistSet, src.Contains("JobRecSetMemo") ? src.Get<string>("JobRecSetMemo") : "", src);
            if (dist >= 0)
            {
                sets.Set(dist, copy);
            }
            else
            {
                sets.Add(copy);
            }
            result(answer);

            PropDict progress = new PropDict();
            progress.Add("TicketId", 1u);
            progress.Add("Status", 0u);
            progress.Add("Persent", 10000u);
            progress.Add("RscType", 0u);
            progress.Add("ErrorCode", 0);
            SystemSettingServiceMock.Post("ResourceSetProgress", progress);
        }

        public void ResourceSetDelete(string select, bool bForce, Action<PropDict> result)
        {
            // The set leaves the list; a name the list does not hold is refused (-15).
            PropArray sets = Sets();
            int index = IndexOfSet(sets, select);
            if (index >= 0)
            {
                sets.Remove(index);
            }
            result(SetResult(index >= 0, index >= 0 ? 0 : -15));
        }

        public void SetResourceSet(PropDict props, Action<PropDict> result)
        {
            // A new set of that name and comment; a name in use is refused (-14).
            PropArray sets = Sets();
            string name = props.Get<string>("ResourceSetName");
            if (IndexOfSet(sets, name) >= 0)
            {
                result(SetResult(false, -14));
                return;
            }
            sets.Add(NewSet(name, props.Get<string>("ResourceSetComment"), props));
            result(SetResult(true, 0));
        }

        /// <summary>
        /// The job mock's common resource sets, the list GetResourceSetList reads.
        /// </summary>
        internal static PropArray Sets()
        {
            PropArray sets = null;
            ServiceLocator.Job.GetJobResourceSetList(999, (list, result) => sets = list);
            return sets;
        }

        internal static int IndexOfSet(PropArray sets, string name)
        {
            for (int i = 0; i < sets.Length; i++)
            {
                if (((PropDict)sets.item[i]).Get<string>("JobRecSetName") == name)
                {
                    return i;
                }
            }
            return -1;
        }

        private static readonly string[] LcdsKeys = { "PaperSize", "IBM_CharCode", "JEF_CharCode", "KEIS_CharCode", "JISEUC_CharCode", "SJIS_CharCode" };

        /// <summary>
        /// A set as the job mock holds them, updated now, with the LCDS values that values holds.
        /// </summary>
        private static PropDict NewSet(string name, string comment, PropDict values)
        {
            PropDict set = new PropDict();
            set.Add("JobRecSetName", name);
            set.Add("ResourceSetName", name);
            set.Add("JobRecSetMemo", comment ?? "");
            set.Add("JobRecSetDateTimeValue", (int)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds);
            foreach (string key in LcdsKeys)
            {
                if (values.Contains(key))
                {
                    set.Add(key, values.Get<uint>(key));
                }
            }
            return set;
        }

        private static PropDict SetResult(bool ok, int detail)
        {
            PropDict result = new PropDict();
            result.Add("bResult", ok);
            result.Add("nDetail", detail);
            return result;
        }
    }
}
