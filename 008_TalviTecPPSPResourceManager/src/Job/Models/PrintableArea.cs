/*
 * Keeps a page's printable area as a clipping rectangle and tells subscribers each time it
 * changes. It starts at a 12 by 12 inch default and can be loaded from or saved to a service
 * property dictionary. It is resized either directly with Set or by SetDefault, which only narrows
 * an area that is already configured. Configured records whether the size came from stored data or
 * from an explicit Set.
 */
using System;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class PrintableAreaModel
    {
        public event EventHandler<PrintableAreaUpdatedEventArgs> PrintableAreaUpdated;

        public PrintableAreaModel()
        {
            Initialize();
        }

        public void Initialize()
        {
            // Default area of 12 by 12 inches, converted with InchToCep into the integer units the
            // clipping uses.
            Clipping = new ClippingModel
            {
                X = 0,
                Y = 0,
                Height= Imposition.ConvertUnitUtility.InchToCep(12.0),
                Width = Imposition.ConvertUnitUtility.InchToCep(12.0)
            };
            Configured = false;
            // When called from the constructor no handler can be attached yet, so only later calls
            // to Initialize raise the event.
            if (PrintableAreaUpdated != null)
            {
                PrintableAreaUpdated(this, new PrintableAreaUpdatedEventArgs { Clipping = Clipping });
            }
        }

        public void Initialize(PropDict dict)
        {
            // Keys missing from the dictionary leave that clipping value at 0, and each value must
            // be a boxed int.
            Clipping = new ClippingModel();
            foreach(var val in dict.item)
            {
                switch (val.key)
                {
                    case "ClipX":
                        Clipping.X = (int)val.val;
                        break;
                    case "ClipY":
                        Clipping.Y= (int)val.val;
                        break;
                    case "ClipHeight":
                        Clipping.Height= (int)val.val;
                        break;
                    case "ClipWidth":
                        Clipping.Width= (int)val.val;
                        break;
                }
            }
            Configured = true;
            if(PrintableAreaUpdated != null)
            {
                PrintableAreaUpdated(this, new PrintableAreaUpdatedEventArgs { Clipping = Clipping });
            }

        }

        public ClippingModel Clipping { get; private set; }

        public bool Configured { get; private set; }

        private void SetSize(int height, int width)
        {
            Clipping.Height = height;
            Clipping.Width = width;
            if (PrintableAreaUpdated != null)
            {
                PrintableAreaUpdated(this, new PrintableAreaUpdatedEventArgs { Clipping = Clipping });
            }
        }

        public void Set(int height, int width)
        {
            Configured = true;
            SetSize(height, width);
        }

        public void SetDefault(int height, int width)
        {
            if (!Configured)
            {
                // When not configured, the default size is taken as given.
                SetSize(height, width);
            }
            else
            {
                // When configured, each side only shrinks to fit the default. For example, a
                // stored 1000 by 800 area with a default of 900 by 1200 becomes 900 by 800.
                // Configured is left unchanged either way.
                var hnew = Clipping.Height;
                var wnew = Clipping.Width;
                if (height < Clipping.Height)
                    hnew = height;
                if (width < Clipping.Width)
                    wnew= width;
                SetSize(hnew, wnew);
            }
        }

        /// <summary>
        /// Writes the same four keys that Initialize(PropDict) reads, so a saved area loads back
        /// unchanged.
        /// </summary>
        public PropDict ToPropDict()
        {
            var dict = new PropDict();

            dict.Add("ClipX", Clipping.X);
            dict.Add("ClipY", Clipping.Y);
            dict.Add("ClipHeight", Clipping.Height);
            dict.Add("ClipWidth", Clipping.Width);

            return dict;
        }
    }

    public class PrintableAreaUpdatedEventArgs : System.EventArgs
    {
        public ClippingModel Clipping { get; set; }

    }
}
