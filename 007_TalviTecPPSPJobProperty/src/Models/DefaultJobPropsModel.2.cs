/*
 * Fetches template job properties from the print queue, then runs paper-size setup and property
 * conversion one after another through callbacks. After every step succeeds, Load publishes the
 * fetched dictionary as the static DefaultPropertyDict and reports the outcome through completed.
 * Initialize runs the same chain on a dictionary supplied by its caller.
 */
using System;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// 規定値情報
    /// </summary>
    public class DefaultJobPropsModel : JobPropsBaseModel
    {
        public override void Load(Action<bool> completed)
        {
            // Set before the fetch, so it stays Template even when loading fails.
            OptionKind = PrintOptionKind.Template;

            var props = new PropDict();
            {
                props.Add("CallPath", false);
                props.Add("CallDefault", true);
                props.Add("Name", "");
                props.Add("RscSet", "");
                props.Add("VpType", "");
            }

            Services.ServiceLocator.Queue.GetTemplateJobProps(props, (res1, props1) =>
            {
                // A failed call or null result ends the chain early, and DefaultPropertyDict keeps
                // its earlier value.
                if (!res1 || props1 == null)
                {
                    completed(false);
                    return;
                }

                _originalDict = props1;
                _modifiedDict = new PropDict();

                // Conversion runs only inside this callback, so paper sizes are ready first.
                InitializePaperSizeCollection(res2 =>
                {
                    if (!res2)
                    {
                        completed(false);
                        return;
                    }

                    ConvertPropertyFromServiceGetter(res3 =>
                    {
                        if (!res3)
                        {
                            completed(false);
                            return;
                        }

                        // Initで不要な何か
                        _originalDict.Set("FittingUI", true);

                        JobPropsBaseModel.DefaultPropertyDict = _originalDict;

                        // Passes true only when res1, res2 and res3 all succeeded.
                        completed(true);
                    });
                });
            });
        }

        /// <summary>
        /// Unlike Load, this ignores res2 and res3, sends no completion signal, and skips
        /// FittingUI.
        /// </summary>
        public void Initialize(PropDict props)
        {
            _originalDict = props;
            _modifiedDict = new PropDict();

            InitializePaperSizeCollection(res2 =>
            {
                ConvertPropertyFromServiceGetter(res3 =>
                {
                    JobPropsBaseModel.DefaultPropertyDict = _originalDict;
                });
            });
        }
    }
}
