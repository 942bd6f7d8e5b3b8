/*
 * Holds the printable-area clipping rectangle and whether it was set explicitly or only from
 * defaults. Initialize() resets to a 12 x 12 inch area at the origin. Initialize(PropDict) loads
 * values stored by ToPropDict and marks them configured, while Set and SetDefault change the size.
 * Every change raises PrintableAreaUpdated with the current Clipping, so listeners subscribed
 * after construction see each update.
 */
using System;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class PrintableAreaModel
    {
        public PrintableAreaModel()
        {
            // No handler can be attached yet, so the event raised inside Initialize reaches nobody
            // during construction.
            this.Initialize();
        }

        public void Initialize()
        {
            this.Clipping = new ClippingModel()
            {
                X = 0,
                Y = 0
            };

            int height = 0;
            int width = 0;

            // Reads the engine type of the first device; the listed engines and the default case
            // both give 12 inches per side.
            switch (DeviceInfo.Items[0].EngineType)
            {
                case UPRTStructuresEnum.UPD_ENGINE.ModularColor:
                case UPRTStructuresEnum.UPD_ENGINE.ModularMono:
                case UPRTStructuresEnum.UPD_ENGINE.CC4:
                    height = ConvertUnitUtility.InchToCep(12.0);
                    width = ConvertUnitUtility.InchToCep(12.0);
                    break;

                default:
                    height = ConvertUnitUtility.InchToCep(12.0);
                    width = ConvertUnitUtility.InchToCep(12.0);
                    break;
            }

            this.Clipping.Height = height;
            this.Clipping.Width = width;

            // Marks the size as a default that SetDefault may replace outright.
            this.Configured = false;

            if (this.PrintableAreaUpdated != null)
            {
                this.PrintableAreaUpdated(this, new PrintableAreaUpdatedEventArgs() { Clipping = this.Clipping });
            }
        }

        public void Initialize(PropDict dict)
        {
            this.Clipping = new ClippingModel();

            // Only the four Clip keys are read and other keys are skipped; a missing key leaves
            // that field as the new ClippingModel has it.
            foreach (var item in dict.item)
            {
                switch (item.key)
                {
                    case "ClipX":
                        this.Clipping.X = (int)item.val;
                        break;

                    case "ClipY":
                        this.Clipping.Y = (int)item.val;
                        break;

                    case "ClipHeight":
                        this.Clipping.Height = (int)item.val;
                        break;

                    case "ClipWidth":
                        this.Clipping.Width = (int)item.val;
                        break;

                    default:
                        break;
                }
            }

            this.Configured = true;

            if (this.PrintableAreaUpdated != null)
            {
                this.PrintableAreaUpdated(this, new PrintableAreaUpdatedEventArgs() { Clipping = this.Clipping });
            }
        }

        public ClippingModel Clipping { get; private set; }

        public bool Configured { get; private set; }

        public event EventHandler<PrintableAreaUpdatedEventArgs> PrintableAreaUpdated;

        void SetSize(int height, int width)
        {
            this.Clipping.Height = height;
            this.Clipping.Width = width;

            if (this.PrintableAreaUpdated != null)
            {
                this.PrintableAreaUpdated(this, new PrintableAreaUpdatedEventArgs() { Clipping = this.Clipping });
            }
        }

        public void Set(int height, int width)
        {
            this.Configured = true;
            this.SetSize(height, width);
        }

        public void SetDefault(int height, int width)
        {
            // An unconfigured area takes the defaults as given, while a configured one can only
            // shrink. Example: configured 300 x 200 with defaults 250 x 400 gives 250 x 200.
            if (this.Configured == false)
            {
                this.SetSize(height, width);
            }
            else
            {
                var h = this.Clipping.Height;
                var w = this.Clipping.Width;

                if (height < this.Clipping.Height)
                {
                    h = height;
                }

                if (width < this.Clipping.Width)
                {
                    w = width;
                }

                this.SetSize(h, w);
            }
        }

        /// <summary>
        /// Writes the same four keys that Initialize(PropDict) reads, so the pair round-trips the
        /// rectangle.
        /// </summary>
        public PropDict ToPropDict()
        {
            PropDict ret = new PropDict();
            ret.Add<int>("ClipX", this.Clipping.X);
            ret.Add<int>("ClipY", this.Clipping.Y);
            ret.Add<int>("ClipHeight", this.Clipping.Height);
            ret.Add<int>("ClipWidth", this.Clipping.Width);

            return ret;
        }

    }

    public class PrintableAreaUpdatedEventArgs : EventArgs
    {
        public ClippingModel Clipping { get; set; }
    }
}
