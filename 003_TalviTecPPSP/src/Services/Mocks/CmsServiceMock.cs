/*
 * Implements ICmsService in process, without reaching a server: every method runs its callback
 * synchronously before it returns, with an OK or default result. Most methods hand back a new
 * empty PropDict or PropArray. The colour resource lists live in instance fields, built once per
 * instance by the static builders Resources, DeviceLinks, CalibFiles and SpotColors. Delete, save,
 * rename and edit calls change those lists through the shared helpers Delete, Save, HeldProfile
 * and Rename. The list getters pass the held field itself, so a change made by one call shows up
 * in the next list request. EditOutputProperties also raises a DeviceLinkProfileStatus event
 * through ServiceLocator.Event after its callback has run.
 */
using System;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// Standalone (mock) mode stand-in for the CMS service of the print server: each call reports OK. The colour
    /// resources that the job-property pickers list are held here, a few of each kind, and a delete takes its
    /// entry out; the other data is empty.
    /// </summary>
    public class CmsServiceMock : ICmsService
    {
        // Names from the job template (MockCommonUtil) where it names one: rendering profile and device link
        // "T01", spot profile and colour replace "Default", RGB custom profile "User Profile", calibration
        // "Selected calibration file", two-colour spot "Spot Color Text". The other names, and the profile
        // types of the template's names, are inferred.
        private PropArray _outputProfiles = Resources("T01", "ICC", "Default", "Colorimetry");
        /// <summary>
        /// CMYK input profiles are looked up with the request's Type as well as its Name, so the
        /// two entries here differ by type as well as by name.
        /// </summary>
        private PropArray _cmykInputProfiles = Resources("CmykInput1", "Colorimetry", "CmykInput2", "ICC");
        /// <summary>
        /// RGB input lookups pass no type, so only the names of these entries decide a match, even
        /// though both entries carry one.
        /// </summary>
        private PropArray _rgbInputProfiles = Resources("User Profile", "ICC", "RgbInput2", "ICC");
        /// <summary>
        /// Device links come from DeviceLinks and carry CreateTime instead of UpdatedDateTime, so
        /// they never pass through Save; only Delete and the direct Set calls in
        /// EditDeviceLinkProfileProperty change them.
        /// </summary>
        private PropArray _deviceLinkProfiles = DeviceLinks("T01", "T02");
        /// <summary>
        /// A null type puts a File key on each entry instead of Type. UpdateUserTrcProfile,
        /// CopyUserTrcProfile and DeleteUserTrcProfile change this list through Save and Delete.
        /// </summary>
        private PropArray _userTrcs = Resources("UserTrc1", null, "UserTrc2", null);
        /// <summary>
        /// Changed only by UpdateDensityAdjustProfile, which goes through Save, and by
        /// DeleteDensityAdjustProfile, which goes through Delete. The other density adjust methods
        /// leave it as it is.
        /// </summary>
        private PropArray _densityAdjusts = Resources("DensityAdjust1", null, "DensityAdjust2", null);
        /// <summary>
        /// Only CreateColorSubstData changes this list. GetColorSubstListData returns it, so a set
        /// saved there is listed on the next request.
        /// </summary>
        private PropArray _colorReplaces = Resources("Default", null, "ColorReplace1", null);
        /// <summary>
        /// Entries are keyed FileName and CalibName rather than Name, so the name-based helpers
        /// Delete and HeldProfile are never used on this list. Nothing in the class changes it.
        /// </summary>
        private PropArray _calibFiles = CalibFiles("Selected calibration file", "Calibration2");
        /// <summary>
        /// Index 0 holds a header entry, not a spot colour. Code that walks the colours has to
        /// start at index 1, as GetSpotColorAllInfoListData does.
        /// </summary>
        private PropArray _spotColors = SpotColors();

        // The time of the job resources of JobServiceMock (1318586400).
        private static readonly DateTime Updated = new DateTime(2011, 10, 14, 10, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// A colour resource list of name/type pairs; a null type adds "File" in place of "Type" (the user TRC,
        /// density adjust and colour replace lists read no type).
        /// </summary>
        private static PropArray Resources(params string[] nameTypes)
        {
            PropArray list = new PropArray();
            // Arguments are read as name/type pairs, stepping by two. An odd count makes
            // nameTypes[i + 1] read past the end and throw. For example, ("T01", "ICC", "Default",
            // "Colorimetry") runs for i = 0 and i = 2 and gives two entries.
            for (int i = 0; i < nameTypes.Length; i += 2)
            {
                PropDict resource = new PropDict();
                resource.Add("Name", nameTypes[i]);
                resource.Add("Comment", "");
                // Every entry built here shares the one static Updated time. Static initializers
                // run before the first instance is created, so the instance field initializers
                // that call this method always see Updated already set.
                resource.Add("UpdatedDateTime", Updated);
                // A null type gives an entry with no Type key. For example, ("UserTrc1", null)
                // gives Name "UserTrc1", Comment "", UpdatedDateTime and File "UserTrc1". Save
                // reuses this layout for every entry it adds.
                if (nameTypes[i + 1] != null)
                {
                    resource.Add("Type", nameTypes[i + 1]);
                }
                else
                {
                    resource.Add("File", nameTypes[i]);
                }
                list.Add(resource);
            }
            return list;
        }

        /// <summary>
        /// CMYK device links; the time is seconds since 1970 as a ulong.
        /// </summary>
        private static PropArray DeviceLinks(params string[] names)
        {
            PropArray list = new PropArray();
            // One entry per name, in argument order. Each entry gets an empty comment.
            foreach (string name in names)
            {
                PropDict profile = new PropDict();
                profile.Add("Name", name);
                profile.Add("Comment", "");
                // Every device link is typed CMYK. Lookups in this class pass no type for device
                // links, so this value never narrows a match.
                profile.Add("Type", "CMYK");
                // Every link gets the same creation time. The UL suffix stores it as a ulong
                // rather than an int or a long.
                profile.Add("CreateTime", 1318586400UL);
                list.Add(profile);
            }
            return list;
        }

        private static PropArray CalibFiles(params string[] names)
        {
            PropArray list = new PropArray();
            // One entry per name, with the same text under both FileName and CalibName. There is
            // no Name key, so only code that reads these two keys can identify an entry.
            foreach (string name in names)
            {
                PropDict calib = new PropDict();
                calib.Add("FileName", name);
                calib.Add("CalibName", name);
                calib.Add("Comment", "");
                calib.Add("UpdatedDateTime", Updated);
                list.Add(calib);
            }
            return list;
        }

        /// <summary>
        /// The spot colour list: the first item carries only the tint curve name that the others share
        /// (inferred name), the spot colours (standard, type 0) follow. The CMYK and Lab values are inferred; the
        /// category is the one the spot colour manager shows first.
        /// </summary>
        private static PropArray SpotColors()
        {
            PropArray list = new PropArray();
            // The header carries only TintCurveName. Each spot colour repeats the same "DEFAULT"
            // name, so the header and the entries agree.
            PropDict head = new PropDict();
            head.Add("TintCurveName", "DEFAULT");
            list.Add(head);
            // Arguments follow SpotColor's order: name, then C, M, Y, K, then Lab L, a, b.
            list.Add(SpotColor("Spot Color Text", 0.0, 100.0, 100.0, 0.0, 47.0, 68.0, 48.0));
            list.Add(SpotColor("Spot Color 2", 100.0, 60.0, 0.0, 0.0, 38.0, 4.0, -52.0));
            return list;
        }

        private static PropDict SpotColor(string name, double c, double m, double y, double k, double l, double a, double b)
        {
            // Builds one spot colour entry. The seven numbers go to the SpotColorC/M/Y/K and
            // SpotColorLabL/A/B keys in parameter order.
            PropDict spot = new PropDict();
            spot.Add("Name", name);
            // The lower-case "type" key holds an int 0. It is separate from the uint SpotType that
            // GetSpotColorAllInfoListData puts on category entries.
            spot.Add("type", 0);
            spot.Add("SpotColorC", c);
            spot.Add("SpotColorM", m);
            spot.Add("SpotColorY", y);
            spot.Add("SpotColorK", k);
            spot.Add("SpotColorLabL", l);
            spot.Add("SpotColorLabA", a);
            spot.Add("SpotColorLabB", b);
            spot.Add("IsTintUsed", 0);
            spot.Add("TintCurveName", "DEFAULT");
            // The category text is read from the application's message resources when the instance
            // is built. Both held colours therefore share one category value.
            spot.Add("SpotColorCategory", ApplicationStrings.spotColorManager_Category_Dic_Selected_Value);
            return spot;
        }

        /// <summary>
        /// Takes out the entries of the request's "Name" (and "Type", where it names one).
        /// </summary>
        private static void Delete(PropArray list, PropDict request)
        {
            string name = request.Get<string>("Name");
            // Without a Type key in the request, the match goes by name alone and entries of any
            // type are removed. A Type key whose value is null has the same effect, because type
            // is then null.
            string type = request.Contains("Type") ? request.Get<string>("Type") : null;
            // Walks from the end so that removing index i does not shift the entries still to be
            // checked. For [A, B, A] and name A: i = 2 removes → [A, B]; i = 1 keeps B; i = 0
            // removes → [B]. A forward walk would step past the entry that slides into the freed
            // slot.
            for (int i = list.Length - 1; i >= 0; i--)
            {
                PropDict resource = list.Get<PropDict>(i);
                // Every matching entry goes, not only the first, so duplicate names are cleared
                // together. A request that matches nothing leaves the list unchanged.
                if (resource.Get<string>("Name") == name && (type == null || resource.Get<string>("Type") == type))
                {
                    list.Remove(i);
                }
            }
        }

        public void BeginPageInfo(PropDict jobInfoDict, Action<PropDict, CmsResResult> callback)
        {
            // default(CmsResResult) is the enum's zero value, not a member chosen by name. Each
            // method in this class that answers with default(...) of an enum returns that zero
            // value.
            callback(new PropDict(), default(CmsResResult));
        }

        public void CollectPageInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void CreateCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void CreatePaletteData(PropDict dict, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void EndPageInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void GetCmsSpotGetAllListData(PropDict dict, Action<ServiceResult, PropArray> callback)
        {
            // Passes the held list, including its header at index 0, so callers see the same two
            // colours that the category list is built from.
            callback(ServiceResult.OK, _spotColors);
        }

        public void GetCmsSpotSingleData(PropDict dict, Action<ServiceResult, PropDict> callback)
        {
            // The single-colour lookup does not search _spotColors; it always answers with an
            // empty dict.
            callback(ServiceResult.OK, new PropDict());
        }

        public void GetDeltaE(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void GetTwoColorPressSimulationSpot(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void ReadColorimetryInfo(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void SpotEnd(PropDict paramDict, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void SpotGetCMYKColorInfo(PropDict paramDict, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void SpotPrintColorChart(PropDict dict, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        /// <summary>
        /// The callback's PropArray is a fresh empty array on every call.
        /// </summary>
        public void SpotPrintValiationChart(PropDict dict, Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, new PropArray());
        }

        public void UpdateCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void UpdatePaletteData(PropDict dict, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void CopyColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void CreateColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            // The saved set takes the place of the one of its original name (an edit) or of its own name, and is
            // listed with its comment and the time of now.
            foreach (string key in new[] { "OriginalName", "Name" })
            {
                PropDict old = new PropDict();
                // Only Name goes into the delete request, so Delete ignores types here. That is
                // enough, because colour replace entries carry File rather than Type.
                old.Add("Name", dict.Get<string>(key));
                Delete(_colorReplaces, old);
            }
            PropDict set = new PropDict();
            set.Add("Name", dict.Get<string>("Name"));
            set.Add("Comment", dict.Get<string>("Comment"));
            // UtcNow keeps the same UTC kind as the static Updated time of the starting entries.
            set.Add("UpdatedDateTime", DateTime.UtcNow);
            // File is set to the name, matching the null-type layout that Resources gives the
            // starting entries.
            set.Add("File", dict.Get<string>("Name"));
            // Appended at the end, so an edited set moves to the end of the list instead of
            // keeping its place.
            _colorReplaces.Add(set);
            callback(ResourceResult.OK);
        }

        public void DeleteColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void ExportColorSubstProfile(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void GetBuildMemberListInfo(PropDict jobInfoDict, Action<PropArray, ServiceResult> callback)
        {
            // This callback takes the array first and the result second, the reverse of most list
            // methods here.
            callback(new PropArray(), ServiceResult.OK);
        }

        public void GetColorSubstListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            // Passes the held list, so it reflects every earlier CreateColorSubstData call on this
            // instance.
            callback(ResourceResult.OK, _colorReplaces);
        }

        public void GetJobPropatyInfo(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void GetProfilePathInfo(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void GetRivOutputPageNumber(PropDict inData, Action<PropDict, ResourceResult> callback)
        {
            // Result order is dict first, then result, like the other PropDict/ResourceResult
            // pairs in this order.
            callback(new PropDict(), ResourceResult.OK);
        }

        public void GetTrcFile(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void ImportColorSubstProfile(PropDict dict, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void ReadyRivPrint(int clientID, PropDict readyRivPrintPropertyInfoDict, PropArray changeOptionArray, Action<PropDict, CmsResResult> callback)
        {
            // clientID, the property dict and the option array are not read. The answer is the
            // same for every job.
            callback(new PropDict(), default(CmsResResult));
        }

        public void RivCancelPrintJob(uint jobId, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void RivDeletePrintJob(uint jobId, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void RivPrint(int clientID, uint jobId, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void SavePageTrcInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void GetCMSChartFileName(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void GetColorSubstLoadData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            callback(ResourceResult.OK, new PropArray());
        }

        public void PrintDeviceLinkChart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void PrintOutputProfileChart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void CopyDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void CopyUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            PropDict copy = new PropDict();
            // The copy takes the target name from ToName. Save then removes any existing entry of
            // that name, so copying onto a held name replaces that entry.
            copy.Add("Name", props.Get<string>("ToName"));
            // An empty OriginName makes Save's first delete target only entries named "", so the
            // source profile stays. Copying UserTrc1 to UserTrc3 gives UserTrc1, UserTrc2,
            // UserTrc3.
            copy.Add("OriginName", "");
            // The copy takes the comment from the request, not from the source profile.
            copy.Add("Comment", props.Get<string>("Comment"));
            Save(_userTrcs, copy);
            callback(ResourceResult.OK);
        }

        public void DeleteDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            // Removes by the request's Name, narrowed by its Type when the request has one;
            // density adjust entries have no Type key.
            Delete(_densityAdjusts, dict);
            callback(ResourceResult.OK);
        }

        public void DeleteUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            Delete(_userTrcs, props);
            callback(ResourceResult.OK);
        }

        public void ExportDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void ExportUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void GetCmykInputProfileResourceList(PropDict p, Action<ResourceResult, PropArray> callback)
        {
            callback(ResourceResult.OK, _cmykInputProfiles);
        }

        public void GetColorReplaceProfileProp(string resSet, string resFile, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void GetColorReplaceResourceList(string resSet, Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, new PropArray());
        }

        public void GetDensityAdjustProfile(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void GetDensityAdjustProfileList(string resSet, Action<ResourceResult, PropArray> callback)
        {
            // resSet is not read; every resource set sees the same held list.
            callback(ResourceResult.OK, _densityAdjusts);
        }

        public void GetDensityAdjustmentPropertyList(string name, string comment, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void GetUserTrcProfile(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void GetUserTrcPropertyList(string name, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void GetUserTrcResourceList(string resSet, Action<ResourceResult, PropArray> callback)
        {
            callback(ResourceResult.OK, _userTrcs);
        }

        public void ImportDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void ImportUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void UpdateDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            // The request goes straight to Save, so it must carry OriginName, Name and Comment.
            // Renaming is expressed by OriginName differing from Name.
            Save(_densityAdjusts, dict);
            callback(ResourceResult.OK);
        }

        public void UpdateUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            // Same path as the density adjust update: the old entry and any same-name entry go,
            // and a fresh entry is appended.
            Save(_userTrcs, props);
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// A saved profile: the entries of its "OriginName" (empty for a new one) and of its "Name" go, and a list
        /// entry of its name and comment, saved now, is added.
        /// </summary>
        private static void Save(PropArray list, PropDict request)
        {
            PropDict origin = new PropDict();
            // The origin request holds only Name, so the first delete matches by name across all
            // types.
            origin.Add("Name", request.Get<string>("OriginName"));
            // Removes the entry under its old name. Renaming UserTrc1 to TrcA on [UserTrc1,
            // UserTrc2] leaves [UserTrc2] here and [UserTrc2, TrcA] after the add.
            Delete(list, origin);
            // Also removes any entry that already has the new name, so saving never leaves two
            // entries of one name. A Type in the request narrows this second delete.
            Delete(list, request);
            // Reuses Resources with a null type to build one entry. The new entry therefore has a
            // File key and no Type key, whatever the old entry held.
            PropDict resource = Resources(request.Get<string>("Name"), null).Get<PropDict>(0);
            // Set replaces the empty comment that Resources wrote.
            resource.Set("Comment", request.Get<string>("Comment"));
            // The saved entry gets the current UTC time, unlike Rename, which keeps an entry's old
            // time.
            resource.Set("UpdatedDateTime", DateTime.UtcNow);
            // Appended at the end, so a saved profile moves to the end of the list.
            list.Add(resource);
        }

        public void CheckSelectedFileType(PrintService.PropDict paramDict, Action<PrintService.PropDict, PrintService.ResourceResult> callback)
        {
            // Dict first, result second; the dict is always empty, so no file type is reported.
            callback(new PropDict(), ResourceResult.OK);
        }

        public void DeleteCmykInputProfile(bool bForce, PrintService.PropArray fileList, Action<PrintService.ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void DeleteRgbInputProfile(Boolean bForce, PrintService.PropArray fileList, Action<PrintService.ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void DeleteSingleCMYKInputProfile(PrintService.PropDict paramDict, Action<PrintService.ResourceResult> callback)
        {
            // The request's Type narrows the match when present, so an entry of the same name but
            // another type survives.
            Delete(_cmykInputProfiles, paramDict);
            callback(ResourceResult.OK);
        }

        public void DeleteSingleRgbInputProfile(PrintService.PropDict paramDict, Action<PrintService.ResourceResult> callback)
        {
            Delete(_rgbInputProfiles, paramDict);
            callback(ResourceResult.OK);
        }

        public void GetCMYKInputMesPatternList(PrintService.PropDict props, Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void GetCMYKInputProfilePath(PrintService.PropDict props, Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        /// <summary>
        /// The held profile of a list whose "Name" (and "Type", where one is given) match, or null.
        /// </summary>
        private static PropDict HeldProfile(PropArray list, string name, string type)
        {
            // Searches front to back and returns the first match. With duplicate names, later
            // entries are never found.
            for (int i = 0; i < list.Length; i++)
            {
                PropDict resource = list.Get<PropDict>(i);
                if (resource.Get<string>("Name") == name && (type == null || resource.Get<string>("Type") == type))
                {
                    // The entry is returned as held. Rename and EditOutputProperties call Set on
                    // it and never store it back into the list.
                    return resource;
                }
            }
            // Null when nothing matches. Every caller checks for null and then answers OK with an
            // empty or unchanged result.
            return null;
        }

        /// <summary>
        /// The held profile's name and comment; the list holds no more of a profile, so its ICC and measurement
        /// texts are empty, its patch count 0 and its creation date the list's update time.
        /// </summary>
        public void GetCmykInputProperties(PrintService.PropDict props, Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            PropDict properties = new PropDict();
            // A request without a Type value passes null, and the lookup then matches by name
            // alone.
            PropDict held = HeldProfile(_cmykInputProfiles, props.Get<string>("Name"), props.Get<string>("Type"));
            if (held != null)
            {
                properties.Add("Name", held.Get<string>("Name"));
                properties.Add("Comment", held.Get<string>("Comment"));
                // Each of these seven text keys is added with an empty string, so callers can read
                // them without checking that they exist.
                foreach (string key in new[] { "Copyright", "Description", "ColorSpaceStrings", "Instrumentation", "Illuminant", "ObserberAngle", "MesurementSource" })
                {
                    properties.Add(key, "");
                }
                // DateTime.ToString formats with the current culture. Rename does not touch
                // UpdatedDateTime, so a renamed profile keeps its old date.
                properties.Add("CreatedDate", held.Get<DateTime>("UpdatedDateTime").ToString());
                // The cast stores the zero as a ushort rather than an int.
                properties.Add("NumOfPatch", (ushort)0);
            }
            // OK is reported even when no profile matched; the dict is then empty.
            callback(ResourceResult.OK, properties);
        }

        public void GetOutputProfileResourceList(PrintService.PropDict props, Action<PrintService.ResourceResult, PrintService.PropArray> callback)
        {
            // Passes the held list, including any AnPurpose set by EditOutputProperties and any
            // renames.
            callback(ResourceResult.OK, _outputProfiles);
        }

        public void GetRgbInputProfileResourceList(PrintService.PropDict p, Action<PrintService.ResourceResult, PrintService.PropArray> callback)
        {
            callback(ResourceResult.OK, _rgbInputProfiles);
        }

        /// <summary>
        /// The held profile's name and comment; its ICC texts are empty.
        /// </summary>
        public void GetRgbInputProperties(PrintService.PropDict props, Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            PropDict properties = new PropDict();
            // RGB lookups ignore the request's Type and match by name only.
            PropDict held = HeldProfile(_rgbInputProfiles, props.Get<string>("Name"), null);
            if (held != null)
            {
                properties.Add("Name", held.Get<string>("Name"));
                properties.Add("Comment", held.Get<string>("Comment"));
                properties.Add("Copyright", "");
                properties.Add("Description", "");
            }
            callback(ResourceResult.OK, properties);
        }

        public void ImportCMYKInputICCProfile(PrintService.PropDict props, Action<PrintService.ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void ImportCMYKInputMesProfile(PrintService.PropDict props, Action<PrintService.ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void ImportRgbInputProfile(Boolean bForce, PrintService.PropArray fileList, Action<PrintService.ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// Renames the held profile of "FromName" to "ToName" and gives it the comment.
        /// </summary>
        public void UpdateCmykInputProfile(bool bForce, bool updateFlag, string rscName, PrintService.PropDict props, Action<PrintService.ResourceResult> callback)
        {
            // Looks up the profile under FromName and the request's Type. If nothing matches, the
            // list stays as it is and OK is still reported.
            Rename(HeldProfile(_cmykInputProfiles, props.Get<string>("FromName"), props.Get<string>("Type")), props);
            callback(ResourceResult.OK);
        }

        public void UpdateRgbInputProfile(Boolean bForce, bool updateFlag, string rscName, PrintService.PropDict props, Action<PrintService.ResourceResult> callback)
        {
            // Like the CMYK update, but matched by name only.
            Rename(HeldProfile(_rgbInputProfiles, props.Get<string>("FromName"), null), props);
            callback(ResourceResult.OK);
        }

        private static void Rename(PropDict held, PropDict props)
        {
            // A null entry, meaning no match, is skipped without error.
            if (held != null)
            {
                // Only Name and Comment change. Type, UpdatedDateTime and the entry's place in the
                // list stay, unlike Save, which appends a new entry.
                held.Set("Name", props.Get<string>("ToName"));
                held.Set("Comment", props.Get<string>("Comment"));
            }
        }

        public void CancelCreateOutputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void CreateOutputProfile(PropDict props, Action<ResourceResult,PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void DeleteOutputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void DeleteSingleOutputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            // The request's Type narrows the match, so an ICC and a Colorimetry profile of one
            // name can be removed one at a time.
            Delete(_outputProfiles, paramDict);
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// Keeps the profile's purpose (AnPurpose). A measured profile is made anew for it: the answer carries the
        /// ticket that the creation's progress events name, and the end event follows once the caller has it.
        /// </summary>
        public void EditOutputProperties(PropDict paramDict, Action<ResourceResult,PropDict> callback)
        {
            PropDict result = new PropDict();
            // The request's Type narrows the lookup; a null Type matches by name only.
            PropDict held = HeldProfile(_outputProfiles, paramDict.Get<string>("Name"), paramDict.Get<string>("Type"));
            if (held != null)
            {
                // The purpose is set before the type check, so ICC profiles keep it too.
                // GetOutputProperties only reports AnPurpose once this line has run.
                held.Set("AnPurpose", paramDict.Get<uint>("AnPurpose"));
            }
            // ICC requests stop here: an empty result and no status event.
            if (paramDict.Get<string>("Type") == "ICC")
            {
                callback(ResourceResult.OK, result);
                return;
            }
            // The ticket is always 1, so two overlapping edits name the same ticket.
            result.Add("TicketId", 1u);
            // The callback runs before the event is built, so the caller has the ticket before any
            // event that names it can arrive.
            callback(ResourceResult.OK, result);
            PropDict status = new PropDict();
            status.Add("TicketID", 1u);
            status.Add("Status", 0);
            foreach (string key in new[] { "TotalPhase", "NowPhase", "TotalProgress", "NowProgress", "NowProgressPercent" })
            {
                // Keys ending in "Phase" get 1u and the rest get 100u: TotalPhase 1, NowPhase 1,
                // TotalProgress 100, NowProgress 100, NowProgressPercent 100.
                status.Add(key, key.EndsWith("Phase") ? 1u : 100u);
            }
            // The result carries "TicketId" and the event carries "TicketID"; both hold the value
            // 1u.
            ServerEvent end = new ServerEvent() { type = "DeviceLinkProfileStatus", args = status };
            // Read on the calling thread, so the event goes back to the context that made the
            // call.
            System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
            if (context != null)
            {
                // Post is asynchronous, so the event runs after this method and the caller's
                // current work have returned. The caller can therefore store the ticket first.
                context.Post(delegate { ServiceLocator.Event.DispatchEvent(end); }, null);
            }
            else
            {
                // Without a context, the event is dispatched inline on this thread, still after
                // the callback has returned.
                ServiceLocator.Event.DispatchEvent(end);
            }
        }

        public void ExportOutputProfile(PropDict dict, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void GetCreationSettingInfo(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void GetDeviceLinkProfileInitData(PropDict inData, Action<CmsResResult, PropDict> callback)
        {
            callback(default(CmsResResult), new PropDict());
        }

        public void GetDeviceLinkProfileResourceList(PropDict reqInfo, Action<CmsResResult, PropArray> callback)
        {
            // Unlike most CmsResResult answers in this class, this one names CmsResResult.OK.
            // reqInfo is not read.
            callback(CmsResResult.OK, _deviceLinkProfiles);
        }

        public void GetOutputProfCreationParam(PropDict props, Action<ResourceResult,PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void GetOutputProfilePath(PropDict props, Action<ResourceResult,PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        /// <summary>
        /// The held profile's name, comment and, once set, its purpose.
        /// </summary>
        public void GetOutputProperties(PropDict props, Action<ResourceResult,PropDict> callback)
        {
            PropDict properties = new PropDict();
            PropDict held = HeldProfile(_outputProfiles, props.Get<string>("Name"), props.Get<string>("Type"));
            if (held != null)
            {
                properties.Add("Name", held.Get<string>("Name"));
                properties.Add("Comment", held.Get<string>("Comment"));
                // The purpose appears only after an EditOutputProperties call has set it on this
                // entry.
                if (held.Contains("AnPurpose"))
                {
                    properties.Add("AnPurpose", held.Get<uint>("AnPurpose"));
                }
            }
            callback(ResourceResult.OK, properties);
        }

        public void GetPrinterMesTonerInfo(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void ImportOutputICCProfile(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void SaveColorMeasurementUtilityFile(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void UpdateOutputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, Action<ResourceResult> callback)
        {
            // Renames by FromName and Type; the entry keeps its place and its AnPurpose.
            Rename(HeldProfile(_outputProfiles, props.Get<string>("FromName"), props.Get<string>("Type")), props);
            callback(ResourceResult.OK);
        }

        public void CopyDeviceLinkProfile(string resSet, bool bForce, PropDict props, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void DeleteDeviceLinkProfile(string resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void DeleteSingleDeviceLinkProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            // The request's Type narrows the match when present; device links are all CMYK.
            Delete(_deviceLinkProfiles, paramDict);
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// Renames the held device link of "OriginName" to "ProfileName" and gives it the comment.
        /// </summary>
        public void EditDeviceLinkProfileProperty(PropDict props, Action<ResourceResult> callback)
        {
            // The match uses OriginName and no type. The new name comes from ProfileName, not
            // ToName as in the input and output renames.
            PropDict held = HeldProfile(_deviceLinkProfiles, props.Get<string>("OriginName"), null);
            if (held != null)
            {
                held.Set("Name", props.Get<string>("ProfileName"));
                // Type and CreateTime stay; the entry keeps its place in the list.
                held.Set("Comment", props.Get<string>("Comment"));
            }
            callback(ResourceResult.OK);
        }

        /// <summary>
        /// The held device links are taken for ICC device-link profiles (format 1; inferred, the list holds no
        /// format).
        /// </summary>
        public void GetCMYKDLPDataFormat(PropDict profileDict, Action<uint, ResourceResult> callback)
        {
            // The answer is the same for every request; profileDict is not read.
            callback(1u, ResourceResult.OK);
        }

        public void GetDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            callback(default(CmsResDlpAdjustResult), new PropDict());
        }

        /// <summary>
        /// The held device link's name and comment; its ICC texts are empty.
        /// </summary>
        public void GetDeviceLinkProfileAttribute(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict attribute = new PropDict();
            // The request names the link under Name, but the answer returns it under ProfileName.
            PropDict held = HeldProfile(_deviceLinkProfiles, props.Get<string>("Name"), null);
            if (held != null)
            {
                attribute.Add("ProfileName", held.Get<string>("Name"));
                attribute.Add("Comment", held.Get<string>("Comment"));
                attribute.Add("Copyright", "");
                attribute.Add("Description", "");
            }
            // OK even when the link is not held; the dict is then empty.
            callback(ServiceResult.OK, attribute);
        }

        public void GetDeviceLinkProfileDefaultData(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void GetOutputProfilePCFPath(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void GetPrintProfileData(PropDict inData, Action<CmsResResult, PropDict> callback)
        {
            callback(default(CmsResResult), new PropDict());
        }

        public void ImportDeviceLinkProfile(string resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void SaveDeviceLinkProfile(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void SetDeviceLinkProfileInitData(PropDict inData, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void UpdateDeviceLinkProfile(string resSet, bool bForce, bool updateFlag, string rscName, PropDict props, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void exportCalibTaget(PropDict paramDict, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void importCalibTaget(PropDict paramDict, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void AdjustDeviceLinkProfileByCMYK(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            // Each device-link adjust or calculate call from here on answers with the default
            // CmsResDlpAdjustResult and an empty dict, so no curve, grid or CMYK values come back.
            callback(default(PrintService.CmsResDlpAdjustResult), new PropDict());
        }

        public void AdjustDeviceLinkProfileByGrid(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            callback(default(PrintService.CmsResDlpAdjustResult), new PropDict());
        }

        public void CalcInputOutputCMYK(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            callback(default(PrintService.CmsResDlpAdjustResult), new PropDict());
        }

        public void CalcOutputCMYK(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            callback(default(PrintService.CmsResDlpAdjustResult), new PropDict());
        }

        public void CompositeUserAdjustmentCurve(TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            callback(default(TalviTec.PPSP.PrintService.CmsResDlpAdjustResult), new PropDict());
        }

        public void EndModifierDeviceLinkProfile(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            callback(default(PrintService.CmsResDlpAdjustResult), new PropDict());
        }

        public void GetFeedBackInfoData(TalviTec.PPSP.PrintService.PropDict paramDict, Action<TalviTec.PPSP.PrintService.PropDict, TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            // Feedback calls take the dict before the result; this one's dict is always empty.
            callback(new PropDict(), ResourceResult.OK);
        }

        public void GetFeedBackProfileList(TalviTec.PPSP.PrintService.PropDict paramDict, Action<TalviTec.PPSP.PrintService.PropDict, TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            // The device links held here have no feedback correction.
            PropDict result = new PropDict();
            result.Add("FeedBackStatus", false);
            callback(result, ResourceResult.OK);
        }

        public void GetSelectUserAdjustmentCurve(TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            callback(default(TalviTec.PPSP.PrintService.CmsResDlpAdjustResult), new PropDict());
        }

        public void MakeCMYKDeviceLinkProfileFBDifference(TalviTec.PPSP.PrintService.PropDict infoDict, Action<TalviTec.PPSP.PrintService.PropDict, TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            // Answers with an empty dict and OK; no difference data is returned.
            callback(new PropDict(), ResourceResult.OK);
        }

        public void RedoDeviceLinkProfileModified(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            callback(default(PrintService.CmsResDlpAdjustResult), new PropDict());
        }

        public void ReloadDeviceLinkProfile(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            callback(default(PrintService.CmsResDlpAdjustResult), new PropDict());
        }

        public void SetDeviceLinkProfile(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            callback(default(PrintService.CmsResDlpAdjustResult), new PropDict());
        }

        public void SetKeepPureColor(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            callback(default(PrintService.CmsResDlpAdjustResult), new PropDict());
        }

        public void UndoDeviceLinkProfileModified(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            callback(default(PrintService.CmsResDlpAdjustResult), new PropDict());
        }

        public void CalcUICalibLutPreCheck(TalviTec.PPSP.PrintService.PropDict reqInfo, System.Action<TalviTec.PPSP.PrintService.ResourceResult , TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // Calibration calls below answer with an empty dict or array; no LUT, target or scan
            // data is held.
            callback(ResourceResult.OK, new PropDict());
        }

        public void CalibSaveLutFile(TalviTec.PPSP.PrintService.PropDict reqInfo, System.Action<TalviTec.PPSP.PrintService.CmsResResult , TalviTec.PPSP.PrintService.PropDict> callback)
        {
            callback(default(TalviTec.PPSP.PrintService.CmsResResult), new PropDict());
        }

        public void CalibStartCalc(TalviTec.PPSP.PrintService.PropDict reqInfo, System.Action<TalviTec.PPSP.PrintService.ResourceResult , TalviTec.PPSP.PrintService.PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void CancelAdjustCMYKTarget(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void CancelMakeCMYKDeviceLinkProfile(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void CreateAdjustCMYKTarget(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.PropDict , TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            callback(new PropDict(), ResourceResult.OK);
        }

        public void CreateCMYKDeviceLinkProfile(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.PropDict , TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            callback(new PropDict(), ResourceResult.OK);
        }

        public void DelUICalibTargetFile(TalviTec.PPSP.PrintService.PropDict reqInfo, System.Action<TalviTec.PPSP.PrintService.CmsResResult> callback)
        {
            callback(default(TalviTec.PPSP.PrintService.CmsResResult));
        }

        public void GetCalTargetList(TalviTec.PPSP.PrintService.PropDict reqInfo, System.Action<TalviTec.PPSP.PrintService.ResourceResult , TalviTec.PPSP.PrintService.PropArray> callback)
        {
            // The target list is empty, unlike the calibration file list below.
            callback(ResourceResult.OK, new PropArray());
        }

        public void GetCalibFileList(TalviTec.PPSP.PrintService.PropDict reqInfo, System.Action<TalviTec.PPSP.PrintService.ResourceResult , TalviTec.PPSP.PrintService.PropArray> callback)
        {
            // Passes the held calibration list, which no method here changes, so both entries
            // always remain.
            callback(ResourceResult.OK, _calibFiles);
        }

        public void GetCalibInitData(TalviTec.PPSP.PrintService.PropDict reqInfo, System.Action<TalviTec.PPSP.PrintService.CmsResResult , TalviTec.PPSP.PrintService.PropDict> callback)
        {
            callback(default(TalviTec.PPSP.PrintService.CmsResResult), new PropDict());
        }

        public void MakeCMYKDeviceLinkProfileFB(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.PropDict , TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            callback(new PropDict(), ResourceResult.OK);
        }

        public void MakeCMYKDeviceLinkProfileFBEnd(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.PropDict , TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            callback(new PropDict(), ResourceResult.OK);
        }

        public void SaveCMYKDeviceLinkProfileAsTxtFile(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void StartCalibSchedule(TalviTec.PPSP.PrintService.PropDict props, System.Action<TalviTec.PPSP.PrintService.ServiceResult> callback)
        {
            // Starting or stopping a schedule changes nothing here, so the pair can be called in
            // any order.
            callback(ServiceResult.OK);
        }

        public void StopCalibSchedule(TalviTec.PPSP.PrintService.PropDict props, System.Action<TalviTec.PPSP.PrintService.ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void AssignCalibToTray(PropDict props, Action<CmsResResult> callback)
        {
            // Assigning a calibration to a tray or stock records nothing, so later calibration
            // lists are unaffected.
            callback(default(CmsResResult));
        }

        public void CalibPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            callback(default(CmsResResult), new PropDict());
        }

        public void CalibSaveTargetFile(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            callback(default(CmsResResult), new PropDict());
        }

        public void CancelPrintCalibChart(PropDict props, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void ConfirmPrintCalibStart(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void DelCalibLutInfo(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void DelUICalibLutFile(PropDict props, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void DelUICalibScanAdjustFile(PropDict reqInfo, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void GetCalScanAdjustList(PropDict reqInfo, Action<ResourceResult, PropArray> callback)
        {
            callback(ResourceResult.OK, new PropArray());
        }

        public void GetNotifyCalibrationMaster(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            // The notification setting is not stored; the getter and setter both answer with an
            // empty dict.
            callback(default(CmsResResult), new PropDict());
        }

        public void GetPrintCalibChartInfo(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void GetTraySettingInitData(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            callback(default(CmsResResult), new PropDict());
        }

        public void GetUICalibLutInfo(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void RenameCalTarget(PropDict props, Action<ResourceResult> callback)
        {
            // Renaming a calibration target changes nothing, because no target list is held.
            callback(ResourceResult.OK);
        }

        public void RestoreCalibLutFile(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            callback(default(CmsResResult), new PropDict());
        }

        public void SetNotifyCalibrationMaster(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            callback(default(CmsResResult), new PropDict());
        }

        public void AssignCalibToStock(PropDict props, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void CalcUIScanAdjustParam(PropDict props, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void CalibACQSPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            // Each chart-start variant answers alike: the default CmsResResult and an empty dict.
            callback(default(CmsResResult), new PropDict());
        }

        public void CalibFWAPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            callback(default(CmsResResult), new PropDict());
        }

        public void CalibPlatenPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            callback(default(CmsResResult), new PropDict());
        }

        public void CancelCalibACQS(PropDict props, Action<CmsResResult> callback)
        {
            // The cancel and end calls for each calibration kind only report the default result.
            callback(default(CmsResResult));
        }

        public void CancelCalibILS(PropDict props, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void CancelCalibPlaten(PropDict props, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void EndCalibACQS(PropDict props, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void EndCalibILS(PropDict props, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void EndCalibPlaten(PropDict props, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void GetCalTargetAttribute(PropDict props, Action<TalviTec.PPSP.PrintService.ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void GetCalibScanAttribute(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void GetUICalibScanAdjustFileList(TalviTec.PPSP.PrintService.PropDict dict, Action<TalviTec.PPSP.PrintService.CmsResResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            callback(default(TalviTec.PPSP.PrintService.CmsResResult), new PropDict());
        }

        public void GetUIChartType(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void SaveUICalibScanAdjustFile(PropDict props, System.Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void SetCalScanAdjustAttribute(PropDict props, System.Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void CalcUIScannerAdjustParam(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void CopySpotColorUserTint(bool bForce, PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void CreateSpotColorUserTint(bool bForce, PropDict dict, Action<ResourceResult> callback)
        {
            // Tint calls report OK, but GetSpotColorUserTintListData still returns an empty array
            // afterwards.
            callback(ResourceResult.OK);
        }

        public void DelCalScannerAdjust(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void DeleteCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            // Deleting spot data leaves _spotColors unchanged.
            callback(default(CmsResResult));
        }

        public void DeleteSpotColorUserTint(bool bForce, PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void GetCalScannerAdjustList(PropDict props, Action<ResourceResult, PropArray> callback)
        {
            callback(ResourceResult.OK, new PropArray());
        }

        public void GetCalibScannerAttribute(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            callback(ResourceResult.OK, new PropDict());
        }

        public void GetReadTintCurveList(PropDict props, Action<ResourceResult, PropArray, PropDict> callback)
        {
            // Both outputs are empty, so no tint curve list comes back, even though every held
            // spot colour names "DEFAULT".
            callback(ResourceResult.OK, new PropArray(), new PropDict());
        }

        /// <summary>
        /// The categories of the spot colours held, once each (standard, spot type 1).
        /// </summary>
        public void GetSpotColorAllInfoListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            PropArray categories = new PropArray();
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            // Starts at 1 to skip the header entry, which has no SpotColorCategory.
            for (int i = 1; i < _spotColors.Length; i++)
            {
                string name = _spotColors.Get<PropDict>(i).Get<string>("SpotColorCategory");
                // Keeps only the first occurrence of each category, in list order. The two held
                // colours share one category, so i = 1 adds it, i = 2 skips it, and one entry
                // results.
                if (!names.Contains(name))
                {
                    names.Add(name);
                    PropDict category = new PropDict();
                    // SpotType is stored as a uint, unlike the int "type" on each colour entry.
                    category.Add("SpotType", 1u);
                    category.Add("Name", name);
                    categories.Add(category);
                }
            }
            // OK is reported even when only the header is held; the array is then empty.
            callback(ResourceResult.OK, categories);
        }

        public void GetSpotColorUserTintListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            callback(ResourceResult.OK, new PropArray());
        }

        public void RestoreCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            callback(default(CmsResResult));
        }

        public void SaveCalibScannerAdjustFile(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void SetCalScannerAttribute(PropDict props, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void SpotDataEnd(PropDict dict, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }

        public void SpotDataInit(PropDict dict, Action<ResourceResult> callback)
        {
            // Init and end report OK and keep no session state, so spot calls work without them
            // and in any order.
            callback(ResourceResult.OK);
        }
    }
}
