/*
 * A single, lazily created container that maps string keys to NotificationObject view models, so
 * separate parts of the imposition editor can share instances by key. Callers register once per
 * key, look instances up with Get, and empty the map with Initialize.
 */
using TalviTec.PPSP.Foundation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// Defines the <see cref="ViewModelContainer" />
    /// </summary>
    public class ViewModelContainer
    {
        /// <summary>
        /// Defines the _current
        /// </summary>
        private static ViewModelContainer _current = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewModelContainer"/> class.
        /// </summary>
        private ViewModelContainer()
        {
            this.Instances = new Dictionary<string, NotificationObject>();
        }

        /// <summary>
        /// Gets the Current
        /// </summary>
        public static ViewModelContainer Current
        {
            get
            {
                // The first read creates the instance and later reads return that same instance.
                // Initialize clears its contents but never replaces it.
                var container = _current ?? new ViewModelContainer();
                _current = container;
                return container;
            }
        }

        /// <summary>
        /// Gets or sets the Instances
        /// </summary>
        private IDictionary<string, NotificationObject> Instances { get; set; }

        /// <summary>
        /// The Registor
        /// </summary>
        /// <param name="key">The key<see cref="string"/></param>
        /// <param name="vm">The vm<see cref="NotificationObject"/></param>
        public void Registor(string key, NotificationObject vm)
        {
            // A duplicate key throws rather than overwriting, so a key must be cleared with
            // Initialize before it can be registered again.
            if (Instances.ContainsKey(key))
            {
                throw new ArgumentException("Same key already exists.");
            }
            Instances.Add(key, vm);
        }

        /// <summary>
        /// The Get
        /// </summary>
        /// <param name="key">The key<see cref="string"/></param>
        /// <returns>The <see cref="NotificationObject"/></returns>
        public NotificationObject Get(string key)
        {
            // An unknown key returns null instead of throwing, so callers must check the result.
            if (!Instances.ContainsKey(key))
            {
                return null;
            }
            return Instances[key];
        }

        /// <summary>
        /// The Initialize
        /// </summary>
        public void Initialize()
        {
            // Removes every registration at once; there is no way to remove a single key.
            if (Instances.Any())
            {
                Instances.Clear();
            }
        }

    }
}
