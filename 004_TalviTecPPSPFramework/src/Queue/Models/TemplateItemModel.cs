/*
 * Holds one template record and raises a change notification for each property set. The
 * constructor copies the recognised keys of a PropDict into the properties. It then derives
 * DisplayName and DisplayComment from locale-specific entries in the same dictionary, falling back
 * to Name and Comment. Writing Name also overwrites the stored template id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework.Queue.Models
{
    /// <summary>
    /// The Template Info Class
    /// </summary>
    public class TemplateItemModel : ItemModel
    {
        /// <summary>
        /// Shared by the TemplateId and Name setters, so whichever is written last wins.
        /// </summary>
        private string _templateId;
        /// <summary>
        /// TemplateId
        /// </summary>
        public string TemplateId
        {
            get { return _templateId; }
            // A value written here is stored as the template id.
            set
            {
                _templateId = value;
                OnPropertyChanged("TemplateId");
            }
        }
        private string _name;
        /// <summary>
        /// Template Display Name
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                // Raises only "Name", so bindings to TemplateId are not told the id changed. For
                // example, TemplateId "A" then Name "B" leaves TemplateId as "B".
                _templateId = value;
                OnPropertyChanged("Name");
            }
        }
        private string _printers;
        /// <summary>
        /// Template Printer List
        /// </summary>
        public string Printers
        {
            get { return _printers; }
            set
            {
                _printers = value;
                OnPropertyChanged("Printers");
            }
        }
        private string _comment;
        /// <summary>
        /// Template Comment Info
        /// </summary>
        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                OnPropertyChanged("Comment");
            }
        }
        private bool _assigned;
        /// <summary>
        /// is Template assigned
        /// </summary>
        public bool Assigned
        {
            get { return _assigned; }
            set
            {
                _assigned = value;
                OnPropertyChanged("Assigned");
            }
        }
        /// <summary>
        /// Stays true when the dictionary has no CanModify entry.
        /// </summary>
        private bool _canModify = true;
        /// <summary>
        /// Can it modify
        /// </summary>
        public bool CanModify
        {
            get { return _canModify; }
            set
            {
                _canModify = value;
                OnPropertyChanged("CanModify");
            }
        }

        /// <summary>
        /// Stays empty until the PropDict constructor fills it.
        /// </summary>
        private string _displayName = string.Empty;
        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                _displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }
        private string _displayComment = string.Empty;
        public string DisplayComment
        {
            get { return _displayComment; }
            set
            {
                _displayComment = value;
                OnPropertyChanged("DisplayComment");
            }
        }

        /// <summary>
        /// initialize
        /// </summary>
        /// <param name="dict">The dictionary.</param>
        public TemplateItemModel(PropDict dict)
        {
            // With no entries, this returns before the locale lookups, leaving DisplayName and
            // DisplayComment empty and CanModify true.
            if (dict.item == null)
                return;

            foreach (var kv in dict.item)
            {
                // Unrecognised keys are ignored. Entries are applied in dictionary order, so a
                // Name entry after TemplateId replaces the id. A value of the wrong type makes its
                // cast throw.
                switch (kv.key)
                {
                    case "TemplateId": this.TemplateId = (string)kv.val; break;
                    case "Name": this.Name = (string)kv.val; break;
                    case "Printers": this.Printers = (string)kv.val; break;
                    case "Comment": this.Comment = (string)kv.val; break;
                    case "Assigned": this.Assigned = (bool)kv.val; break;
                    case "CanModify": this.CanModify = (bool)kv.val; break;
                }
            }

            // Must follow the loop, because the fallbacks are the Name and Comment just read.
            this.DisplayName = GetCurrentLocaleName(dict, this.Name);
            this.DisplayComment = GetCurrentLocaleComment(dict, this.Comment);

        }

        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </returns>
        public override string ToString()
        {
            // Returns Name, which is null when no Name was given.
            return Name;
        }

        /// <summary>
        /// Leaves every field at its initial value: strings null or empty, CanModify true.
        /// </summary>
        public TemplateItemModel()
        {
        }

        #region Private Methods       

        /// <summary>
        /// Gets the current locale name.
        /// </summary>
        /// <param name="dict">The dictionary.</param>
        /// <param name="orgName">The orig name.</param>
        /// <returns></returns>
        public string GetCurrentLocaleName(PropDict dict, string orgName)
        {
            string displayNameWithLocale = orgName;

            if ("ja-JP".Equals(AppSettings.Current.CurrentLocale))
            {
                if (dict.Contains("DisplayNameJP") && !string.Empty.Equals(dict.Get<string>("DisplayNameJP")))
                {
                    displayNameWithLocale = dict.Get<string>("DisplayNameJP");
                }
            }
            else
            {
                if (dict.Contains("DisplayNameEN") && !string.Empty.Equals(dict.Get<string>("DisplayNameEN")))
                {
                    displayNameWithLocale = dict.Get<string>("DisplayNameEN");
                }
            }

            return displayNameWithLocale;
        }

        /// <summary>
        /// Gets the current locale comment.
        /// </summary>
        /// <param name="dict">The dictionary.</param>
        /// <param name="orgComment">The orig comment.</param>
        /// <returns></returns>
        public string GetCurrentLocaleComment(PropDict dict, string orgComment)
        {
            string commentWithLocale = orgComment;
            if ("ja-JP".Equals(AppSettings.Current.CurrentLocale))
            {
                if (dict.Contains("CommentJP") && !string.Empty.Equals(dict.Get<string>("CommentJP")))
                {
                    commentWithLocale = dict.Get<string>("CommentJP");
                }
            }
            else
            {
                if (dict.Contains("CommentEN") && !string.Empty.Equals(dict.Get<string>("CommentEN")))
                {
                    commentWithLocale = dict.Get<string>("CommentEN");
                }
            }

            return commentWithLocale;
        }
        #endregion

    }
}
