/*
 * Provides one shared QueueInfo through Current, holding one queue list and one template list.
 * Each getter creates its object on first read, stores it and returns the stored one afterwards,
 * so every caller works with the same models.
 */
using System.Collections.Generic;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Queue
{
    public class QueueInfo
    {
        #region Singleton

        /// <summary>
        /// Get current instance. 
        /// </summary>
        public static QueueInfo Current
        {
            get
            {
                // A new instance is stored only when none exists, so later reads return the first
                // one.
                var result = _instance ?? new QueueInfo();
                _instance = result;
                return result;
            }
        }
        private static QueueInfo _instance;

        #endregion

        public QueueListModel Queues
        {
            get
            {
                var result = _queues ?? new QueueListModel();
                _queues = result;
                return result;
            }
        }
        private QueueListModel _queues;

        public TemplateListModel Templates
        {
            get
            {
                var result = _templates ?? new TemplateListModel();
                _templates = result;
                return result;
            }
        }
        private TemplateListModel _templates;
    }
}
