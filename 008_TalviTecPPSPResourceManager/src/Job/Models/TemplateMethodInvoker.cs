/*
 * Groups delegates that an owner fills in and calls later: angles per page number and face, a page
 * limit check, the page count and a change notice. Each one is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class TemplateMethodInvoker
    {
        public Func<uint, CustomLayoutEnum.FACE_TYPE, IList<uint>> GetAngles
        {
            get;
            set;
        }

        public Func<int, bool> IsOverMaxNumberOfPages
        {
            get;
            set;
        }

        public Func<uint> NumberOfPages
        {
            get;
            set;
        }

        public Action<bool> NotifyChanged
        {
            get;
            set;
        }
    }
}
