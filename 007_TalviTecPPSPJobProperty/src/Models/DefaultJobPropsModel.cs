/*
 * Loads the print queue's template job properties as the default settings, passing an empty name,
 * resource set and type. It then runs paper size setup and property conversion in sequence.
 * completed(true) is called only after all three callbacks have run and succeeded; a failed result
 * or a null dictionary gives completed(false).
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.Models
{
    public class DefaultJobPropsModel : JobPropsBaseModel
    {
        public override void Load(Action<bool> completed)
        {
            var dic = new PropDict();
            dic.Add<bool>("CallPath", false);
            dic.Add<bool>("CallDefault", true);
            dic.Add<string>("Name", "");
            dic.Add<string>("RscSet", "");
            dic.Add<string>("VpType", "");
            ServiceLocator.Queue.GetTemplateJobProps(dic, (res1, props) =>
            {
                if (res1 != ServiceResult.OK || props == null) { completed(false); return; }
                this._originalDict = props;
                // Starts with an empty modified dictionary so no earlier edits carry into the
                // defaults.
                this._modifiedDict = new PropDict();
                InitializePaperSizeCollection((res2) =>
                {
                    if (!res2) { completed(false); return; }
                    ConvertPropertyFromServiceGetter((res3) =>
                    {
                        if (!res3) { completed(false); return; }
                        DefaultPropertyDict = _originalDict;
                        completed(true);
                    });
                });
            });
        }

        public override void Apply(Action<bool> completed)
        {
            throw new NotImplementedException();
        }
    }
}
