/*
 * Exposes an ImpositionPropsModel to a WPF view as bindable properties, with no logic of its own
 * beyond turning typed text into numbers. The constructor hands the model to the
 * PropsDialogViewModel base and also keeps it in _impModel. The header, preview and a few info
 * members read through _impModel, while most settings members read and write base.Model. Many
 * properties are display-only: their setters are empty, so values only flow from the model to the
 * view. Editable settings write straight into the model, and the numeric text fields clean up the
 * input, parse it to double, store it and raise a change for their own name.
 */
using System;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.Windows.Media;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// Imposition property main view model
    /// </summary>
    public class ImpositionPropsVM : PropsDialogViewModel<ImpositionPropsModel>
    {
        /// <summary>
        /// The model this view model wraps. It is only assigned in the constructor, so every getter
        /// that reads it sees the instance the dialog was built with. Nothing checks it for null,
        /// so a null model would surface as a NullReferenceException on the first binding read of
        /// any _impModel getter.
        /// </summary>
        private ImpositionPropsModel _impModel;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="model"></param>
        public ImpositionPropsVM(ImpositionPropsModel model)
            : base(model)
        {
            // The base constructor runs before this assignment, so _impModel is still null while
            // base construction runs. After this line the field and the argument given to
            // base(model) refer to the same object.
            _impModel = model;
        }


        #region property
        /// <summary>
        /// JobRecListNameProp
        /// </summary>
        public string JobRecListNameProp
        {
            // Returns the model's value untouched, with no trimming, defaulting or formatting, so
            // a null or empty name reaches the view as it is.
            get
            {
                return _impModel.JobRecListNameProp;
            }
            set
            {
                // Writes straight into the model without validation and raises no change from
                // here, so another view element bound to this same name is not refreshed by this
                // setter.
                _impModel.JobRecListNameProp = value;
            }
        }
        /// <summary>
        /// JobRecListCommentProp
        /// </summary>
        public string JobRecListCommentProp
        {
            // Same pass-through as JobRecListNameProp, reading the comment text from the same
            // model instance.
            get
            {
                return _impModel.JobRecListCommentProp;
            }
            set
            {
                // The comment is stored exactly as typed; no length or content rule is applied in
                // this class.
                _impModel.JobRecListCommentProp = value;
            }
        }
        /// <summary>
        /// JobRecListName&Comment Visibility
        /// </summary>
        public Visibility IsVisibleJobResource
        {
            // Typed as Visibility so the view can bind it straight to a Visibility property
            // without a converter; the choice between shown and hidden is made by the model.
            get
            {
                return _impModel.IsVisibleJobResource;
            }
            // The setter body is empty, so a value sent back by the view is dropped and the next
            // read returns the model's value again. Every display-only property below uses this
            // same empty setter.
            set
            {
            }
        }
        /// <summary>
        /// Sheet
        /// </summary>
        public string Preview_Side1_Sheet
        {
            // Each preview element of side one is exposed as a string plus, for most elements, a
            // Left and a Top double, all read from _impModel. The getter is a plain member access
            // run on every read, so nothing is cached here and the view only picks up new values
            // when a change is announced under this exact property name.
            get
            {
                return _impModel.Preview_Side1_Sheet;
            }
            set
            {
            }
        }
        /// <summary>
        /// Left of the side-one sheet, passed through as a double with no unit conversion, scaling
        /// or rounding in this class.
        /// </summary>
        public double Preview_Side1_Sheet_Left
        {
            get
            {
                return _impModel.Preview_Side1_Sheet_Left;
            }
            set
            {
            }
        }
        /// <summary>
        /// Top of the side-one sheet. Together with Left it forms the pair the view reads for the
        /// sheet, and neither value is clamped or checked against the other.
        /// </summary>
        public double Preview_Side1_Sheet_Top
        {
            get
            {
                return _impModel.Preview_Side1_Sheet_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Regmark1
        /// </summary>
        public string Preview_Side1_Regmark1
        {
            // Regmark entries for side one run from 1 to 35 without gaps, each index reading the
            // model member with the identical name. The mapping exists only in these names, so a
            // mistyped index still compiles and simply shows another mark's data.
            get
            {
                return _impModel.Preview_Side1_Regmark1;
            }
            set
            {
            }
        }
        /// <summary>
        /// Left of Regmark1. Because Left and Top are both double, swapping the two model members
        /// in these getters would still compile and would transpose the mark in the preview.
        /// </summary>
        public double Preview_Side1_Regmark1_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark1_Left;
            }
            set
            {
            }
        }
        /// <summary>
        /// Top of Regmark1, read through its own getter. The view fetches Left and Top separately,
        /// so the pair is only consistent if the model has updated both before a change is
        /// announced.
        /// </summary>
        public double Preview_Side1_Regmark1_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark1_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark2
        /// </summary>
        public string Preview_Side1_Regmark2
        {
            get
            {
                return _impModel.Preview_Side1_Regmark2;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark2 keeps the Regmark1 shape. The string and its two coordinates are linked only by
        /// the shared name prefix, so an edit to one block must touch all three members.
        /// </summary>
        public double Preview_Side1_Regmark2_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark2_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark2_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark2_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Regmark3
        /// </summary>
        public string Preview_Side1_Regmark3
        {
            get
            {
                return _impModel.Preview_Side1_Regmark3;
            }
            set
            {
            }
        }
        /// <summary>
        /// XAML binds these members by name, so renaming one here breaks its binding at run time
        /// rather than at compile time, and WPF reports the broken path only in its trace output.
        /// </summary>
        public double Preview_Side1_Regmark3_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark3_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark3_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark3_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark4
        /// </summary>
        public string Preview_Side1_Regmark4
        {
            get
            {
                return _impModel.Preview_Side1_Regmark4;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark4 coordinates are returned exactly as stored, negative or beyond the sheet
        /// included, since this class applies no limits.
        /// </summary>
        public double Preview_Side1_Regmark4_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark4_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark4_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark4_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Regmark5
        /// </summary>
        public string Preview_Side1_Regmark5
        {
            get
            {
                return _impModel.Preview_Side1_Regmark5;
            }
            set
            {
            }
        }
        /// <summary>
        /// Like every preview coordinate, Regmark5 Left comes from _impModel, not base.Model.
        /// </summary>
        public double Preview_Side1_Regmark5_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark5_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark5_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark5_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark6
        /// </summary>
        public string Preview_Side1_Regmark6
        {
            get
            {
                return _impModel.Preview_Side1_Regmark6;
            }
            set
            {
            }
        }
        /// <summary>
        /// No value is cached for Regmark6, so each layout pass that reads this property goes back
        /// to the model.
        /// </summary>
        public double Preview_Side1_Regmark6_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark6_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark6_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark6_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark7
        /// </summary>
        public string Preview_Side1_Regmark7
        {
            get
            {
                return _impModel.Preview_Side1_Regmark7;
            }
            set
            {
            }
        }
        /// <summary>
        /// The Regmark7 setter takes a double and drops it, so the view cannot move this mark; only
        /// a change in the model can.
        /// </summary>
        public double Preview_Side1_Regmark7_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark7_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark7_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark7_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark8
        /// </summary>
        public string Preview_Side1_Regmark8
        {
            get
            {
                return _impModel.Preview_Side1_Regmark8;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark8 is one of 35 blocks with identical bodies; a change to the pattern has to be
        /// repeated in each of them and again in the side-two set.
        /// </summary>
        public double Preview_Side1_Regmark8_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark8_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark8_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark8_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark9
        /// </summary>
        public string Preview_Side1_Regmark9
        {
            get
            {
                return _impModel.Preview_Side1_Regmark9;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark9 Left reads the model's Regmark9 member and no other. Copying a neighbouring
        /// block and renaming only some of its three names would mix two marks' data without any
        /// error.
        /// </summary>
        public double Preview_Side1_Regmark9_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark9_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark9_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark9_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark10
        /// </summary>
        public string Preview_Side1_Regmark10
        {
            get
            {
                return _impModel.Preview_Side1_Regmark10;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark10 starts the two-digit indices, which follow the same naming as single digits
        /// with no padding, so the view binds Regmark10, not Regmark010.
        /// </summary>
        public double Preview_Side1_Regmark10_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark10_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark10_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark10_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark11
        /// </summary>
        public string Preview_Side1_Regmark11
        {
            get
            {
                return _impModel.Preview_Side1_Regmark11;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side two has a Regmark11 as well, but it reads the Side2 model member, so the two sides
        /// never share a value through this class.
        /// </summary>
        public double Preview_Side1_Regmark11_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark11_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark11_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark11_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark12
        /// </summary>
        public string Preview_Side1_Regmark12
        {
            get
            {
                return _impModel.Preview_Side1_Regmark12;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark12 Left is a double, so if the model holds NaN or an infinity it is passed on
        /// unchanged.
        /// </summary>
        public double Preview_Side1_Regmark12_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark12_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark12_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark12_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark13
        /// </summary>
        public string Preview_Side1_Regmark13
        {
            get
            {
                return _impModel.Preview_Side1_Regmark13;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark13_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark13_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark13_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark13_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark14
        /// </summary>
        public string Preview_Side1_Regmark14
        {
            get
            {
                return _impModel.Preview_Side1_Regmark14;
            }
            set
            {
            }
        }
        /// <summary>
        /// There is no per-mark on/off member in this class; the string and coordinates the model
        /// returns for Regmark14 are all the view gets for this mark.
        /// </summary>
        public double Preview_Side1_Regmark14_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark14_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark14_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark14_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark15
        /// </summary>
        public string Preview_Side1_Regmark15
        {
            get
            {
                return _impModel.Preview_Side1_Regmark15;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark15_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark15_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark15_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark15_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark16
        /// </summary>
        public string Preview_Side1_Regmark16
        {
            get
            {
                return _impModel.Preview_Side1_Regmark16;
            }
            set
            {
            }
        }
        /// <summary>
        /// No change notification is raised from this class for any preview member, so the model or
        /// the base class has to raise one under this name for the preview to redraw.
        /// </summary>
        public double Preview_Side1_Regmark16_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark16_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark16_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark16_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark17
        /// </summary>
        public string Preview_Side1_Regmark17
        {
            get
            {
                return _impModel.Preview_Side1_Regmark17;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark17_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark17_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark17_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark17_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark18
        /// </summary>
        public string Preview_Side1_Regmark18
        {
            get
            {
                return _impModel.Preview_Side1_Regmark18;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark18 Left is display-only, like its neighbours Regmark17 and Regmark19.
        /// </summary>
        public double Preview_Side1_Regmark18_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark18_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark18_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark18_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark19
        /// </summary>
        public string Preview_Side1_Regmark19
        {
            get
            {
                return _impModel.Preview_Side1_Regmark19;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark19_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark19_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark19_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark19_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark20
        /// </summary>
        public string Preview_Side1_Regmark20
        {
            get
            {
                return _impModel.Preview_Side1_Regmark20;
            }
            set
            {
            }
        }
        /// <summary>
        /// Nothing in this class decides which of the 35 marks are used; that choice lives entirely
        /// in the model values behind these getters.
        /// </summary>
        public double Preview_Side1_Regmark20_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark20_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark20_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark20_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark21
        /// </summary>
        public string Preview_Side1_Regmark21
        {
            get
            {
                return _impModel.Preview_Side1_Regmark21;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark21_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark21_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark21_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark21_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark22
        /// </summary>
        public string Preview_Side1_Regmark22
        {
            get
            {
                return _impModel.Preview_Side1_Regmark22;
            }
            set
            {
            }
        }
        /// <summary>
        /// No offset is added to Regmark22, so the number here is in the same coordinate space the
        /// model uses.
        /// </summary>
        public double Preview_Side1_Regmark22_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark22_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark22_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark22_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark23
        /// </summary>
        public string Preview_Side1_Regmark23
        {
            get
            {
                return _impModel.Preview_Side1_Regmark23;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark23_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark23_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark23_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark23_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark24
        /// </summary>
        public string Preview_Side1_Regmark24
        {
            get
            {
                return _impModel.Preview_Side1_Regmark24;
            }
            set
            {
            }
        }
        /// <summary>
        /// Each mark block costs three properties; a further mark would need three more here and
        /// three matching model members, since each getter names its member directly.
        /// </summary>
        public double Preview_Side1_Regmark24_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark24_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark24_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark24_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark25
        /// </summary>
        public string Preview_Side1_Regmark25
        {
            get
            {
                return _impModel.Preview_Side1_Regmark25;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark25_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark25_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark25_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark25_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark26
        /// </summary>
        public string Preview_Side1_Regmark26
        {
            get
            {
                return _impModel.Preview_Side1_Regmark26;
            }
            set
            {
            }
        }
        /// <summary>
        /// The coordinate getters have no side effects, so the view may read Regmark26 Left any
        /// number of times and in any order.
        /// </summary>
        public double Preview_Side1_Regmark26_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark26_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark26_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark26_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark27
        /// </summary>
        public string Preview_Side1_Regmark27
        {
            get
            {
                return _impModel.Preview_Side1_Regmark27;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark27_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark27_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark27_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark27_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark28
        /// </summary>
        public string Preview_Side1_Regmark28
        {
            get
            {
                return _impModel.Preview_Side1_Regmark28;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark28's string and this pair share the Regmark28 prefix both here and in the model,
        /// which is the only thing tying them together.
        /// </summary>
        public double Preview_Side1_Regmark28_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark28_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark28_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark28_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark29
        /// </summary>
        public string Preview_Side1_Regmark29
        {
            get
            {
                return _impModel.Preview_Side1_Regmark29;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark29_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark29_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark29_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark29_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark30
        /// </summary>
        public string Preview_Side1_Regmark30
        {
            get
            {
                return _impModel.Preview_Side1_Regmark30;
            }
            set
            {
            }
        }
        /// <summary>
        /// The empty setter accepts any double, so a two-way binding on Regmark30 Left raises no
        /// error even though nothing is written.
        /// </summary>
        public double Preview_Side1_Regmark30_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark30_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark30_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark30_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark31
        /// </summary>
        public string Preview_Side1_Regmark31
        {
            get
            {
                return _impModel.Preview_Side1_Regmark31;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark31_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark31_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark31_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark31_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark32
        /// </summary>
        public string Preview_Side1_Regmark32
        {
            get
            {
                return _impModel.Preview_Side1_Regmark32;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark32 Left passes through unchanged; the model is the only place where this mark's
        /// position can be changed.
        /// </summary>
        public double Preview_Side1_Regmark32_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark32_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark32_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark32_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark33
        /// </summary>
        public string Preview_Side1_Regmark33
        {
            get
            {
                return _impModel.Preview_Side1_Regmark33;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark33_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark33_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark33_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark33_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark34
        /// </summary>
        public string Preview_Side1_Regmark34
        {
            get
            {
                return _impModel.Preview_Side1_Regmark34;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark34 and Regmark35 close the side-one mark run; the Page entries that follow use
        /// the same string, Left and Top shape.
        /// </summary>
        public double Preview_Side1_Regmark34_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark34_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Regmark34_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark34_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark35
        /// </summary>
        public string Preview_Side1_Regmark35
        {
            get
            {
                return _impModel.Preview_Side1_Regmark35;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark35 is the highest mark index exposed for either side; a view binding Regmark36
        /// would find no property and WPF would leave that target at its default value.
        /// </summary>
        public double Preview_Side1_Regmark35_Left
        {
            get
            {
                return _impModel.Preview_Side1_Regmark35_Left;
            }
            set
            {
            }
        }
        /// <summary>
        /// Top of the last side-one mark, read like the others straight from _impModel.
        /// </summary>
        public double Preview_Side1_Regmark35_Top
        {
            get
            {
                return _impModel.Preview_Side1_Regmark35_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page1
        /// </summary>
        public string Preview_Side1_Page1
        {
            // Page entries for side one run from 1 to 25, each a string with a Left and Top pair,
            // read from _impModel the same way as the marks.
            get
            {
                return _impModel.Preview_Side1_Page1;
            }
            set
            {
            }
        }
        /// <summary>
        /// Left of Page1 on side one. The Number1 entry further down shares the index but has no
        /// coordinates of its own.
        /// </summary>
        public double Preview_Side1_Page1_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page1_Left;
            }
            set
            {
            }
        }
        /// <summary>
        /// Top of Page1, returned as stored, with no offset for bleed or gaps added in this class.
        /// </summary>
        public double Preview_Side1_Page1_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page1_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Page2
        /// </summary>
        public string Preview_Side1_Page2
        {
            get
            {
                return _impModel.Preview_Side1_Page2;
            }
            set
            {
            }
        }
        /// <summary>
        /// Each page position is read on its own, so nothing here keeps Page2 from overlapping its
        /// neighbours; any such rule has to be in the model.
        /// </summary>
        public double Preview_Side1_Page2_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page2_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page2_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page2_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Page3
        /// </summary>
        public string Preview_Side1_Page3
        {
            get
            {
                return _impModel.Preview_Side1_Page3;
            }
            set
            {
            }
        }
        /// <summary>
        /// All 25 page slots are exposed whatever the layout uses, so unused slots show whatever
        /// the model returns for them.
        /// </summary>
        public double Preview_Side1_Page3_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page3_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page3_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page3_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page4
        /// </summary>
        public string Preview_Side1_Page4
        {
            get
            {
                return _impModel.Preview_Side1_Page4;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page4 on side two reads a different model member, so the two sides' Page4 values are
        /// independent here.
        /// </summary>
        public double Preview_Side1_Page4_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page4_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page4_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page4_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page5
        /// </summary>
        public string Preview_Side1_Page5
        {
            get
            {
                return _impModel.Preview_Side1_Page5;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page5's name, model member and type line up exactly as in the other page blocks, which
        /// the view relies on when binding by name.
        /// </summary>
        public double Preview_Side1_Page5_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page5_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page5_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page5_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page6
        /// </summary>
        public string Preview_Side1_Page6
        {
            get
            {
                return _impModel.Preview_Side1_Page6;
            }
            set
            {
            }
        }
        /// <summary>
        /// Writes from the view to Page6 Left are dropped, so page positions in the preview follow
        /// model values alone.
        /// </summary>
        public double Preview_Side1_Page6_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page6_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page6_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page6_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page7
        /// </summary>
        public string Preview_Side1_Page7
        {
            get
            {
                return _impModel.Preview_Side1_Page7;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page7_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page7_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page7_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page7_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page8
        /// </summary>
        public string Preview_Side1_Page8
        {
            get
            {
                return _impModel.Preview_Side1_Page8;
            }
            set
            {
            }
        }
        /// <summary>
        /// No rounding is applied to Page8 Left, so fractional coordinates reach the view
        /// unchanged.
        /// </summary>
        public double Preview_Side1_Page8_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page8_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page8_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page8_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page9
        /// </summary>
        public string Preview_Side1_Page9
        {
            get
            {
                return _impModel.Preview_Side1_Page9;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page9_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page9_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page9_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page9_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page10
        /// </summary>
        public string Preview_Side1_Page10
        {
            get
            {
                return _impModel.Preview_Side1_Page10;
            }
            set
            {
            }
        }
        /// <summary>
        /// Like the marks, the page getters raise nothing; a redraw after a settings change depends
        /// on notifications raised elsewhere under these names.
        /// </summary>
        public double Preview_Side1_Page10_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page10_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page10_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page10_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Page11
        /// </summary>
        public string Preview_Side1_Page11
        {
            get
            {
                return _impModel.Preview_Side1_Page11;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page indices continue from 11 upward without gaps, ending at 25.
        /// </summary>
        public double Preview_Side1_Page11_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page11_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page11_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page11_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page12
        /// </summary>
        public string Preview_Side1_Page12
        {
            get
            {
                return _impModel.Preview_Side1_Page12;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page12_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page12_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page12_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page12_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page13
        /// </summary>
        public string Preview_Side1_Page13
        {
            get
            {
                return _impModel.Preview_Side1_Page13;
            }
            set
            {
            }
        }
        /// <summary>
        /// The view model holds no list of pages, only fixed named slots, so the preview can show
        /// at most 25 pages per side through this class.
        /// </summary>
        public double Preview_Side1_Page13_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page13_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page13_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page13_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page14
        /// </summary>
        public string Preview_Side1_Page14
        {
            get
            {
                return _impModel.Preview_Side1_Page14;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page14_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page14_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page14_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page14_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page15
        /// </summary>
        public string Preview_Side1_Page15
        {
            get
            {
                return _impModel.Preview_Side1_Page15;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page15's string and both coordinates are three separate reads against the model.
        /// </summary>
        public double Preview_Side1_Page15_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page15_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page15_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page15_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Page16
        /// </summary>
        public string Preview_Side1_Page16
        {
            get
            {
                return _impModel.Preview_Side1_Page16;
            }
            set
            {
            }
        }
        /// <summary>
        /// The side-one and side-two page blocks are mirror copies that differ only in the Side1 or
        /// Side2 part of each name.
        /// </summary>
        public double Preview_Side1_Page16_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page16_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page16_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page16_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page17
        /// </summary>
        public string Preview_Side1_Page17
        {
            get
            {
                return _impModel.Preview_Side1_Page17;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page17_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page17_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page17_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page17_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page18
        /// </summary>
        public string Preview_Side1_Page18
        {
            get
            {
                return _impModel.Preview_Side1_Page18;
            }
            set
            {
            }
        }
        /// <summary>
        /// A value of zero for Page18 Left is passed through like any other; there is no separate
        /// way here to mark a position as unset.
        /// </summary>
        public double Preview_Side1_Page18_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page18_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page18_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page18_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page19
        /// </summary>
        public string Preview_Side1_Page19
        {
            get
            {
                return _impModel.Preview_Side1_Page19;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page19_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page19_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page19_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page19_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page20
        /// </summary>
        public string Preview_Side1_Page20
        {
            get
            {
                return _impModel.Preview_Side1_Page20;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page20 Left is a plain double with no text formatting, unlike the settings fields
        /// further down that are exposed as text with two decimals.
        /// </summary>
        public double Preview_Side1_Page20_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page20_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page20_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page20_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page21
        /// </summary>
        public string Preview_Side1_Page21
        {
            get
            {
                return _impModel.Preview_Side1_Page21;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page21_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page21_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page21_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page21_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page22
        /// </summary>
        public string Preview_Side1_Page22
        {
            get
            {
                return _impModel.Preview_Side1_Page22;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page22 Left is read through _impModel, like the whole preview block.
        /// </summary>
        public double Preview_Side1_Page22_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page22_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page22_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page22_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page23
        /// </summary>
        public string Preview_Side1_Page23
        {
            get
            {
                return _impModel.Preview_Side1_Page23;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page23_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page23_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page23_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page23_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page24
        /// </summary>
        public string Preview_Side1_Page24
        {
            get
            {
                return _impModel.Preview_Side1_Page24;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page24 is the second to last page slot; Page25 follows with the same three members.
        /// </summary>
        public double Preview_Side1_Page24_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page24_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Page24_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page24_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page25
        /// </summary>
        public string Preview_Side1_Page25
        {
            get
            {
                return _impModel.Preview_Side1_Page25;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page25 is the last page slot on side one; more pages would need new properties here and
        /// matching members in the model.
        /// </summary>
        public double Preview_Side1_Page25_Left
        {
            get
            {
                return _impModel.Preview_Side1_Page25_Left;
            }
            set
            {
            }
        }
        /// <summary>
        /// Top of Page25, after which the side-one Number entries begin.
        /// </summary>
        public double Preview_Side1_Page25_Top
        {
            get
            {
                return _impModel.Preview_Side1_Page25_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Number1
        /// </summary>
        public string Preview_Side1_Number1
        {
            // Number entries for side one are strings only, with no Left or Top pair; their
            // indices 1 to 25 match the page slots in count.
            get
            {
                return _impModel.Preview_Side1_Number1;
            }
            // Dropped like the other display setters, so the number text can only change through
            // the model.
            set
            {
            }
        }
        /// <summary>
        /// Number2
        /// </summary>
        public string Preview_Side1_Number2
        {
            // Number2 reads its own model member; nothing here derives it from Page2 or from the
            // index.
            get
            {
                return _impModel.Preview_Side1_Number2;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number3
        /// </summary>
        public string Preview_Side1_Number3
        {
            get
            {
                return _impModel.Preview_Side1_Number3;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number4
        /// </summary>
        public string Preview_Side1_Number4
        {
            get
            {
                return _impModel.Preview_Side1_Number4;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number5
        /// </summary>
        public string Preview_Side1_Number5
        {
            // Number5 is returned as stored, so any formatting of the text happens in the model.
            get
            {
                return _impModel.Preview_Side1_Number5;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number6
        /// </summary>
        public string Preview_Side1_Number6
        {
            get
            {
                return _impModel.Preview_Side1_Number6;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number7
        /// </summary>
        public string Preview_Side1_Number7
        {
            get
            {
                return _impModel.Preview_Side1_Number7;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number8
        /// </summary>
        public string Preview_Side1_Number8
        {
            get
            {
                return _impModel.Preview_Side1_Number8;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number9
        /// </summary>
        public string Preview_Side1_Number9
        {
            get
            {
                return _impModel.Preview_Side1_Number9;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number10
        /// </summary>
        public string Preview_Side1_Number10
        {
            // Number10 stays a string throughout this class; nothing converts it to or from a
            // number.
            get
            {
                return _impModel.Preview_Side1_Number10;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number11
        /// </summary>
        public string Preview_Side1_Number11
        {
            get
            {
                return _impModel.Preview_Side1_Number11;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number12
        /// </summary>
        public string Preview_Side1_Number12
        {
            get
            {
                return _impModel.Preview_Side1_Number12;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number13
        /// </summary>
        public string Preview_Side1_Number13
        {
            get
            {
                return _impModel.Preview_Side1_Number13;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number14
        /// </summary>
        public string Preview_Side1_Number14
        {
            get
            {
                return _impModel.Preview_Side1_Number14;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number15
        /// </summary>
        public string Preview_Side1_Number15
        {
            // Like the page getters, Number15 raises no change of its own.
            get
            {
                return _impModel.Preview_Side1_Number15;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number16
        /// </summary>
        public string Preview_Side1_Number16
        {
            get
            {
                return _impModel.Preview_Side1_Number16;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number17
        /// </summary>
        public string Preview_Side1_Number17
        {
            get
            {
                return _impModel.Preview_Side1_Number17;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number18
        /// </summary>
        public string Preview_Side1_Number18
        {
            get
            {
                return _impModel.Preview_Side1_Number18;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number19
        /// </summary>
        public string Preview_Side1_Number19
        {
            get
            {
                return _impModel.Preview_Side1_Number19;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number20
        /// </summary>
        public string Preview_Side1_Number20
        {
            // A null string from the model reaches the view as null for Number20; no empty-string
            // default is applied.
            get
            {
                return _impModel.Preview_Side1_Number20;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number21
        /// </summary>
        public string Preview_Side1_Number21
        {
            get
            {
                return _impModel.Preview_Side1_Number21;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number22
        /// </summary>
        public string Preview_Side1_Number22
        {
            get
            {
                return _impModel.Preview_Side1_Number22;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number23
        /// </summary>
        public string Preview_Side1_Number23
        {
            get
            {
                return _impModel.Preview_Side1_Number23;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number24
        /// </summary>
        public string Preview_Side1_Number24
        {
            get
            {
                return _impModel.Preview_Side1_Number24;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number25
        /// </summary>
        public string Preview_Side1_Number25
        {
            // Number25 closes the side-one Number run; the Backmark entries that follow exist only
            // for side one.
            get
            {
                return _impModel.Preview_Side1_Number25;
            }
            set
            {
            }
        }

        /// <summary>
        /// Backmark1
        /// </summary>
        public string Preview_Side1_Backmark1
        {
            // Backmark entries run from 1 to 10 and, unlike marks and pages, have no side-two
            // counterparts in this class, so a side-two view has nothing to bind for them.
            get
            {
                return _impModel.Preview_Side1_Backmark1;
            }
            set
            {
            }
        }
        /// <summary>
        /// Left of Backmark1, passed through from _impModel as a double.
        /// </summary>
        public double Preview_Side1_Backmark1_Left
        {
            get
            {
                return _impModel.Preview_Side1_Backmark1_Left;
            }
            set
            {
            }
        }
        /// <summary>
        /// Top of Backmark1. The BackMark setting further down is a separate bool on base.Model,
        /// and nothing here links it to these preview values.
        /// </summary>
        public double Preview_Side1_Backmark1_Top
        {
            get
            {
                return _impModel.Preview_Side1_Backmark1_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Backmark2
        /// </summary>
        public string Preview_Side1_Backmark2
        {
            get
            {
                return _impModel.Preview_Side1_Backmark2;
            }
            set
            {
            }
        }
        /// <summary>
        /// Backmark2 uses the same three-member block shape as Backmark1.
        /// </summary>
        public double Preview_Side1_Backmark2_Left
        {
            get
            {
                return _impModel.Preview_Side1_Backmark2_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Backmark2_Top
        {
            get
            {
                return _impModel.Preview_Side1_Backmark2_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Backmark3
        /// </summary>
        public string Preview_Side1_Backmark3
        {
            get
            {
                return _impModel.Preview_Side1_Backmark3;
            }
            set
            {
            }
        }
        public double Preview_Side1_Backmark3_Left
        {
            get
            {
                return _impModel.Preview_Side1_Backmark3_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Backmark3_Top
        {
            get
            {
                return _impModel.Preview_Side1_Backmark3_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Backmark4
        /// </summary>
        public string Preview_Side1_Backmark4
        {
            get
            {
                return _impModel.Preview_Side1_Backmark4;
            }
            set
            {
            }
        }
        /// <summary>
        /// Backmark4 Left, like every preview coordinate, is not clamped to the sheet.
        /// </summary>
        public double Preview_Side1_Backmark4_Left
        {
            get
            {
                return _impModel.Preview_Side1_Backmark4_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Backmark4_Top
        {
            get
            {
                return _impModel.Preview_Side1_Backmark4_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Backmark5
        /// </summary>
        public string Preview_Side1_Backmark5
        {
            get
            {
                return _impModel.Preview_Side1_Backmark5;
            }
            set
            {
            }
        }
        public double Preview_Side1_Backmark5_Left
        {
            get
            {
                return _impModel.Preview_Side1_Backmark5_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Backmark5_Top
        {
            get
            {
                return _impModel.Preview_Side1_Backmark5_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Backmark6
        /// </summary>
        public string Preview_Side1_Backmark6
        {
            get
            {
                return _impModel.Preview_Side1_Backmark6;
            }
            set
            {
            }
        }
        /// <summary>
        /// Backmark6 Left is read each time the view asks, with no cached copy.
        /// </summary>
        public double Preview_Side1_Backmark6_Left
        {
            get
            {
                return _impModel.Preview_Side1_Backmark6_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Backmark6_Top
        {
            get
            {
                return _impModel.Preview_Side1_Backmark6_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Backmark7
        /// </summary>
        public string Preview_Side1_Backmark7
        {
            get
            {
                return _impModel.Preview_Side1_Backmark7;
            }
            set
            {
            }
        }
        public double Preview_Side1_Backmark7_Left
        {
            get
            {
                return _impModel.Preview_Side1_Backmark7_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Backmark7_Top
        {
            get
            {
                return _impModel.Preview_Side1_Backmark7_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Backmark8
        /// </summary>
        public string Preview_Side1_Backmark8
        {
            get
            {
                return _impModel.Preview_Side1_Backmark8;
            }
            set
            {
            }
        }
        /// <summary>
        /// Nothing in this class decides how many of the ten backmark slots carry data.
        /// </summary>
        public double Preview_Side1_Backmark8_Left
        {
            get
            {
                return _impModel.Preview_Side1_Backmark8_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Backmark8_Top
        {
            get
            {
                return _impModel.Preview_Side1_Backmark8_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Backmark9
        /// </summary>
        public string Preview_Side1_Backmark9
        {
            get
            {
                return _impModel.Preview_Side1_Backmark9;
            }
            set
            {
            }
        }
        public double Preview_Side1_Backmark9_Left
        {
            get
            {
                return _impModel.Preview_Side1_Backmark9_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Backmark9_Top
        {
            get
            {
                return _impModel.Preview_Side1_Backmark9_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Backmark10
        /// </summary>
        public string Preview_Side1_Backmark10
        {
            get
            {
                return _impModel.Preview_Side1_Backmark10;
            }
            set
            {
            }
        }
        /// <summary>
        /// Backmark10 is the last backmark slot; an eleventh would need new members here and in the
        /// model.
        /// </summary>
        public double Preview_Side1_Backmark10_Left
        {
            get
            {
                return _impModel.Preview_Side1_Backmark10_Left;
            }
            set
            {
            }
        }
        /// <summary>
        /// Top of Backmark10; the Signature entries follow, also for side one only.
        /// </summary>
        public double Preview_Side1_Backmark10_Top
        {
            get
            {
                return _impModel.Preview_Side1_Backmark10_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Signature1
        /// </summary>
        public string Preview_Side1_Signature1
        {
            // Signature entries run from 1 to 10 on side one only, each a string with a Left and
            // Top pair read from _impModel.
            get
            {
                return _impModel.Preview_Side1_Signature1;
            }
            set
            {
            }
        }
        /// <summary>
        /// Left of Signature1; like Backmark1 it has no side-two counterpart here.
        /// </summary>
        public double Preview_Side1_Signature1_Left
        {
            get
            {
                return _impModel.Preview_Side1_Signature1_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Signature1_Top
        {
            get
            {
                return _impModel.Preview_Side1_Signature1_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Signature2
        /// </summary>
        public string Preview_Side1_Signature2
        {
            get
            {
                return _impModel.Preview_Side1_Signature2;
            }
            set
            {
            }
        }
        /// <summary>
        /// In this class Signature2 is independent of the BackSignature and BackSignatureFontSize
        /// settings; any link between them lies in the model.
        /// </summary>
        public double Preview_Side1_Signature2_Left
        {
            get
            {
                return _impModel.Preview_Side1_Signature2_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Signature2_Top
        {
            get
            {
                return _impModel.Preview_Side1_Signature2_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Signature3
        /// </summary>
        public string Preview_Side1_Signature3
        {
            get
            {
                return _impModel.Preview_Side1_Signature3;
            }
            set
            {
            }
        }
        public double Preview_Side1_Signature3_Left
        {
            get
            {
                return _impModel.Preview_Side1_Signature3_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Signature3_Top
        {
            get
            {
                return _impModel.Preview_Side1_Signature3_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Signature4
        /// </summary>
        public string Preview_Side1_Signature4
        {
            get
            {
                return _impModel.Preview_Side1_Signature4;
            }
            set
            {
            }
        }
        /// <summary>
        /// Signature4 Left passes through unchanged, fractional values included.
        /// </summary>
        public double Preview_Side1_Signature4_Left
        {
            get
            {
                return _impModel.Preview_Side1_Signature4_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Signature4_Top
        {
            get
            {
                return _impModel.Preview_Side1_Signature4_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Signature5
        /// </summary>
        public string Preview_Side1_Signature5
        {
            get
            {
                return _impModel.Preview_Side1_Signature5;
            }
            set
            {
            }
        }
        public double Preview_Side1_Signature5_Left
        {
            get
            {
                return _impModel.Preview_Side1_Signature5_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Signature5_Top
        {
            get
            {
                return _impModel.Preview_Side1_Signature5_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Signature6
        /// </summary>
        public string Preview_Side1_Signature6
        {
            get
            {
                return _impModel.Preview_Side1_Signature6;
            }
            set
            {
            }
        }
        /// <summary>
        /// The Signature6 Left setter discards the value, like all preview setters.
        /// </summary>
        public double Preview_Side1_Signature6_Left
        {
            get
            {
                return _impModel.Preview_Side1_Signature6_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Signature6_Top
        {
            get
            {
                return _impModel.Preview_Side1_Signature6_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Signature7
        /// </summary>
        public string Preview_Side1_Signature7
        {
            get
            {
                return _impModel.Preview_Side1_Signature7;
            }
            set
            {
            }
        }
        public double Preview_Side1_Signature7_Left
        {
            get
            {
                return _impModel.Preview_Side1_Signature7_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Signature7_Top
        {
            get
            {
                return _impModel.Preview_Side1_Signature7_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Signature8
        /// </summary>
        public string Preview_Side1_Signature8
        {
            get
            {
                return _impModel.Preview_Side1_Signature8;
            }
            set
            {
            }
        }
        /// <summary>
        /// Signature8 Left is read on every binding access.
        /// </summary>
        public double Preview_Side1_Signature8_Left
        {
            get
            {
                return _impModel.Preview_Side1_Signature8_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Signature8_Top
        {
            get
            {
                return _impModel.Preview_Side1_Signature8_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Signature9
        /// </summary>
        public string Preview_Side1_Signature9
        {
            get
            {
                return _impModel.Preview_Side1_Signature9;
            }
            set
            {
            }
        }
        public double Preview_Side1_Signature9_Left
        {
            get
            {
                return _impModel.Preview_Side1_Signature9_Left;
            }
            set
            {
            }
        }
        public double Preview_Side1_Signature9_Top
        {
            get
            {
                return _impModel.Preview_Side1_Signature9_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Signature10
        /// </summary>
        public string Preview_Side1_Signature10
        {
            get
            {
                return _impModel.Preview_Side1_Signature10;
            }
            set
            {
            }
        }
        /// <summary>
        /// Signature10 is the last signature slot.
        /// </summary>
        public double Preview_Side1_Signature10_Left
        {
            get
            {
                return _impModel.Preview_Side1_Signature10_Left;
            }
            set
            {
            }
        }
        /// <summary>
        /// Top of Signature10; the single ColorPatch and JobInfo entries close the side-one
        /// preview.
        /// </summary>
        public double Preview_Side1_Signature10_Top
        {
            get
            {
                return _impModel.Preview_Side1_Signature10_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// ColorPatch
        /// </summary>
        public string Preview_Side1_ColorPatch
        {
            // ColorPatch is a single element per side, exposed with the same string, Left and Top
            // shape as the indexed ones.
            get
            {
                return _impModel.Preview_Side1_ColorPatch;
            }
            set
            {
            }
        }
        /// <summary>
        /// Left of the side-one ColorPatch. The ImpositionColorPatch bool further down is a
        /// separate setting on base.Model.
        /// </summary>
        public double Preview_Side1_ColorPatch_Left
        {
            get
            {
                return _impModel.Preview_Side1_ColorPatch_Left;
            }
            set
            {
            }
        }
        /// <summary>
        /// Top of the side-one ColorPatch, read from _impModel.
        /// </summary>
        public double Preview_Side1_ColorPatch_Top
        {
            get
            {
                return _impModel.Preview_Side1_ColorPatch_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// JobInfo
        /// </summary>
        public string Preview_Side1_JobInfo
        {
            // JobInfo for side one is one string and a position pair; the JobInformation bool and
            // JobInformationFontSize further down are separate model members.
            get
            {
                return _impModel.Preview_Side1_JobInfo;
            }
            set
            {
            }
        }
        /// <summary>
        /// Left of the side-one JobInfo element, returned as stored.
        /// </summary>
        public double Preview_Side1_JobInfo_Left
        {
            get
            {
                return _impModel.Preview_Side1_JobInfo_Left;
            }
            set
            {
            }
        }
        /// <summary>
        /// Top of the side-one JobInfo element; the side-two preview members start after this.
        /// </summary>
        public double Preview_Side1_JobInfo_Top
        {
            get
            {
                return _impModel.Preview_Side1_JobInfo_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Sheet
        /// </summary>
        public string Preview_Side2_Sheet
        {
            // Side-two preview members mirror side one, reading the Side2 model members through
            // _impModel. They cover the sheet, 35 marks, 25 pages, 25 numbers, the ColorPatch and
            // JobInfo, but no Backmark or Signature entries.
            get
            {
                return _impModel.Preview_Side2_Sheet;
            }
            set
            {
            }
        }
        /// <summary>
        /// Left of the side-two sheet; nothing here derives it from the side-one sheet, each side
        /// reads its own model member.
        /// </summary>
        public double Preview_Side2_Sheet_Left
        {
            get
            {
                return _impModel.Preview_Side2_Sheet_Left;
            }
            set
            {
            }
        }
        /// <summary>
        /// Top of the side-two sheet, passed through as a double.
        /// </summary>
        public double Preview_Side2_Sheet_Top
        {
            get
            {
                return _impModel.Preview_Side2_Sheet_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Regmark1
        /// </summary>
        public string Preview_Side2_Regmark1
        {
            // Side-two Regmark entries use the same index range, 1 to 35, as side one.
            get
            {
                return _impModel.Preview_Side2_Regmark1;
            }
            set
            {
            }
        }
        /// <summary>
        /// Left of side-two Regmark1. Any mirroring between the sides has to be in the model
        /// values, since this class copies nothing across.
        /// </summary>
        public double Preview_Side2_Regmark1_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark1_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark1_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark1_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark2
        /// </summary>
        public string Preview_Side2_Regmark2
        {
            get
            {
                return _impModel.Preview_Side2_Regmark2;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two Regmark2 Left is a separate read from its side-one namesake.
        /// </summary>
        public double Preview_Side2_Regmark2_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark2_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark2_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark2_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Regmark3
        /// </summary>
        public string Preview_Side2_Regmark3
        {
            get
            {
                return _impModel.Preview_Side2_Regmark3;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark3_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark3_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark3_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark3_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark4
        /// </summary>
        public string Preview_Side2_Regmark4
        {
            get
            {
                return _impModel.Preview_Side2_Regmark4;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two Regmark4 Left has no clamping or rounding.
        /// </summary>
        public double Preview_Side2_Regmark4_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark4_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark4_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark4_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Regmark5
        /// </summary>
        public string Preview_Side2_Regmark5
        {
            get
            {
                return _impModel.Preview_Side2_Regmark5;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark5_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark5_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark5_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark5_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark6
        /// </summary>
        public string Preview_Side2_Regmark6
        {
            get
            {
                return _impModel.Preview_Side2_Regmark6;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two Regmark6 Left is display-only through its empty setter.
        /// </summary>
        public double Preview_Side2_Regmark6_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark6_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark6_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark6_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark7
        /// </summary>
        public string Preview_Side2_Regmark7
        {
            get
            {
                return _impModel.Preview_Side2_Regmark7;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark7_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark7_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark7_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark7_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark8
        /// </summary>
        public string Preview_Side2_Regmark8
        {
            get
            {
                return _impModel.Preview_Side2_Regmark8;
            }
            set
            {
            }
        }
        /// <summary>
        /// The Side2 part of the name must match in the property and in the model member; a block
        /// left reading a Side1 member would compile and show side-one data on side two.
        /// </summary>
        public double Preview_Side2_Regmark8_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark8_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark8_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark8_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark9
        /// </summary>
        public string Preview_Side2_Regmark9
        {
            get
            {
                return _impModel.Preview_Side2_Regmark9;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark9_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark9_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark9_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark9_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark10
        /// </summary>
        public string Preview_Side2_Regmark10
        {
            get
            {
                return _impModel.Preview_Side2_Regmark10;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two Regmark10 uses the same unpadded two-digit naming as side one.
        /// </summary>
        public double Preview_Side2_Regmark10_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark10_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark10_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark10_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark11
        /// </summary>
        public string Preview_Side2_Regmark11
        {
            get
            {
                return _impModel.Preview_Side2_Regmark11;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark11_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark11_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark11_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark11_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark12
        /// </summary>
        public string Preview_Side2_Regmark12
        {
            get
            {
                return _impModel.Preview_Side2_Regmark12;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two Regmark12 Left raises no change notification from this class.
        /// </summary>
        public double Preview_Side2_Regmark12_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark12_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark12_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark12_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark13
        /// </summary>
        public string Preview_Side2_Regmark13
        {
            get
            {
                return _impModel.Preview_Side2_Regmark13;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark13_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark13_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark13_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark13_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark14
        /// </summary>
        public string Preview_Side2_Regmark14
        {
            get
            {
                return _impModel.Preview_Side2_Regmark14;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two Regmark14 Left is read from _impModel on each access.
        /// </summary>
        public double Preview_Side2_Regmark14_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark14_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark14_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark14_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark15
        /// </summary>
        public string Preview_Side2_Regmark15
        {
            get
            {
                return _impModel.Preview_Side2_Regmark15;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark15_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark15_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark15_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark15_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark16
        /// </summary>
        public string Preview_Side2_Regmark16
        {
            get
            {
                return _impModel.Preview_Side2_Regmark16;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two Regmark16 Left is a double, so NaN and infinities pass through unchanged.
        /// </summary>
        public double Preview_Side2_Regmark16_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark16_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark16_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark16_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark17
        /// </summary>
        public string Preview_Side2_Regmark17
        {
            get
            {
                return _impModel.Preview_Side2_Regmark17;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark17_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark17_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark17_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark17_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark18
        /// </summary>
        public string Preview_Side2_Regmark18
        {
            get
            {
                return _impModel.Preview_Side2_Regmark18;
            }
            set
            {
            }
        }
        /// <summary>
        /// The view cannot write a position back to side-two Regmark18.
        /// </summary>
        public double Preview_Side2_Regmark18_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark18_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark18_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark18_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark19
        /// </summary>
        public string Preview_Side2_Regmark19
        {
            get
            {
                return _impModel.Preview_Side2_Regmark19;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark19_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark19_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark19_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark19_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark20
        /// </summary>
        public string Preview_Side2_Regmark20
        {
            get
            {
                return _impModel.Preview_Side2_Regmark20;
            }
            set
            {
            }
        }
        /// <summary>
        /// Zero is returned for side-two Regmark20 Left like any other value.
        /// </summary>
        public double Preview_Side2_Regmark20_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark20_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark20_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark20_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark21
        /// </summary>
        public string Preview_Side2_Regmark21
        {
            get
            {
                return _impModel.Preview_Side2_Regmark21;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark21_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark21_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark21_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark21_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark22
        /// </summary>
        public string Preview_Side2_Regmark22
        {
            get
            {
                return _impModel.Preview_Side2_Regmark22;
            }
            set
            {
            }
        }
        /// <summary>
        /// Renaming side-two Regmark22 breaks its view binding only at run time.
        /// </summary>
        public double Preview_Side2_Regmark22_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark22_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark22_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark22_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark23
        /// </summary>
        public string Preview_Side2_Regmark23
        {
            get
            {
                return _impModel.Preview_Side2_Regmark23;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark23_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark23_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark23_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark23_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark24
        /// </summary>
        public string Preview_Side2_Regmark24
        {
            get
            {
                return _impModel.Preview_Side2_Regmark24;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two Regmark24 keeps the same three-member shape.
        /// </summary>
        public double Preview_Side2_Regmark24_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark24_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark24_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark24_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark25
        /// </summary>
        public string Preview_Side2_Regmark25
        {
            get
            {
                return _impModel.Preview_Side2_Regmark25;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark25_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark25_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark25_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark25_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark26
        /// </summary>
        public string Preview_Side2_Regmark26
        {
            get
            {
                return _impModel.Preview_Side2_Regmark26;
            }
            set
            {
            }
        }
        /// <summary>
        /// No offset is added for the back side; any flip between the two sides' mark positions
        /// comes from the model.
        /// </summary>
        public double Preview_Side2_Regmark26_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark26_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark26_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark26_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark27
        /// </summary>
        public string Preview_Side2_Regmark27
        {
            get
            {
                return _impModel.Preview_Side2_Regmark27;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark27_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark27_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark27_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark27_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark28
        /// </summary>
        public string Preview_Side2_Regmark28
        {
            get
            {
                return _impModel.Preview_Side2_Regmark28;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two Regmark28 Left is not cached.
        /// </summary>
        public double Preview_Side2_Regmark28_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark28_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark28_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark28_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark29
        /// </summary>
        public string Preview_Side2_Regmark29
        {
            get
            {
                return _impModel.Preview_Side2_Regmark29;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark29_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark29_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark29_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark29_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark30
        /// </summary>
        public string Preview_Side2_Regmark30
        {
            get
            {
                return _impModel.Preview_Side2_Regmark30;
            }
            set
            {
            }
        }
        /// <summary>
        /// A two-way binding on side-two Regmark30 Left writes nothing.
        /// </summary>
        public double Preview_Side2_Regmark30_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark30_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark30_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark30_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark31
        /// </summary>
        public string Preview_Side2_Regmark31
        {
            get
            {
                return _impModel.Preview_Side2_Regmark31;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark31_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark31_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark31_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark31_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark32
        /// </summary>
        public string Preview_Side2_Regmark32
        {
            get
            {
                return _impModel.Preview_Side2_Regmark32;
            }
            set
            {
            }
        }
        /// <summary>
        /// Fractional values of side-two Regmark32 Left reach the view unchanged.
        /// </summary>
        public double Preview_Side2_Regmark32_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark32_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark32_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark32_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark33
        /// </summary>
        public string Preview_Side2_Regmark33
        {
            get
            {
                return _impModel.Preview_Side2_Regmark33;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark33_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark33_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark33_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark33_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark34
        /// </summary>
        public string Preview_Side2_Regmark34
        {
            get
            {
                return _impModel.Preview_Side2_Regmark34;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two Regmark34 is one of the last two side-two mark blocks.
        /// </summary>
        public double Preview_Side2_Regmark34_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark34_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Regmark34_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark34_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Regmark35
        /// </summary>
        public string Preview_Side2_Regmark35
        {
            get
            {
                return _impModel.Preview_Side2_Regmark35;
            }
            set
            {
            }
        }
        /// <summary>
        /// Left of side-two Regmark35, the highest mark index on this side, as on side one.
        /// </summary>
        public double Preview_Side2_Regmark35_Left
        {
            get
            {
                return _impModel.Preview_Side2_Regmark35_Left;
            }
            set
            {
            }
        }
        /// <summary>
        /// Top of side-two Regmark35; the side-two Page entries begin next.
        /// </summary>
        public double Preview_Side2_Regmark35_Top
        {
            get
            {
                return _impModel.Preview_Side2_Regmark35_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page1
        /// </summary>
        public string Preview_Side2_Page1
        {
            // Side-two Page entries run from 1 to 25 like side one, each reading the Side2 model
            // member of the same index.
            get
            {
                return _impModel.Preview_Side2_Page1;
            }
            set
            {
            }
        }
        /// <summary>
        /// Left of side-two Page1; nothing in this class relates it to the side-one Page1 position.
        /// </summary>
        public double Preview_Side2_Page1_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page1_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page1_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page1_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Page2
        /// </summary>
        public string Preview_Side2_Page2
        {
            get
            {
                return _impModel.Preview_Side2_Page2;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two Page2 Left is passed through unchanged.
        /// </summary>
        public double Preview_Side2_Page2_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page2_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page2_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page2_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Page3
        /// </summary>
        public string Preview_Side2_Page3
        {
            get
            {
                return _impModel.Preview_Side2_Page3;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page3_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page3_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page3_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page3_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page4
        /// </summary>
        public string Preview_Side2_Page4
        {
            get
            {
                return _impModel.Preview_Side2_Page4;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two Page4 Left is read on each access with no caching.
        /// </summary>
        public double Preview_Side2_Page4_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page4_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page4_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page4_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page5
        /// </summary>
        public string Preview_Side2_Page5
        {
            get
            {
                return _impModel.Preview_Side2_Page5;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page5_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page5_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page5_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page5_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page6
        /// </summary>
        public string Preview_Side2_Page6
        {
            get
            {
                return _impModel.Preview_Side2_Page6;
            }
            set
            {
            }
        }
        /// <summary>
        /// The setter of side-two Page6 Left discards writes.
        /// </summary>
        public double Preview_Side2_Page6_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page6_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page6_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page6_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page7
        /// </summary>
        public string Preview_Side2_Page7
        {
            get
            {
                return _impModel.Preview_Side2_Page7;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page7_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page7_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page7_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page7_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page8
        /// </summary>
        public string Preview_Side2_Page8
        {
            get
            {
                return _impModel.Preview_Side2_Page8;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two Page8 Left is not checked against the side-two sheet size.
        /// </summary>
        public double Preview_Side2_Page8_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page8_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page8_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page8_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page9
        /// </summary>
        public string Preview_Side2_Page9
        {
            get
            {
                return _impModel.Preview_Side2_Page9;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page9_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page9_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page9_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page9_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page10
        /// </summary>
        public string Preview_Side2_Page10
        {
            get
            {
                return _impModel.Preview_Side2_Page10;
            }
            set
            {
            }
        }
        /// <summary>
        /// The view model offers fixed slots only, 25 pages per side.
        /// </summary>
        public double Preview_Side2_Page10_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page10_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page10_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page10_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Page11
        /// </summary>
        public string Preview_Side2_Page11
        {
            get
            {
                return _impModel.Preview_Side2_Page11;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two page indices continue from 11 without gaps.
        /// </summary>
        public double Preview_Side2_Page11_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page11_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page11_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page11_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page12
        /// </summary>
        public string Preview_Side2_Page12
        {
            get
            {
                return _impModel.Preview_Side2_Page12;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page12_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page12_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page12_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page12_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page13
        /// </summary>
        public string Preview_Side2_Page13
        {
            get
            {
                return _impModel.Preview_Side2_Page13;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two Page13 raises no change of its own.
        /// </summary>
        public double Preview_Side2_Page13_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page13_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page13_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page13_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page14
        /// </summary>
        public string Preview_Side2_Page14
        {
            get
            {
                return _impModel.Preview_Side2_Page14;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page14_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page14_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page14_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page14_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page15
        /// </summary>
        public string Preview_Side2_Page15
        {
            get
            {
                return _impModel.Preview_Side2_Page15;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two Page15 Left is a double passed on as is.
        /// </summary>
        public double Preview_Side2_Page15_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page15_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page15_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page15_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Page16
        /// </summary>
        public string Preview_Side2_Page16
        {
            get
            {
                return _impModel.Preview_Side2_Page16;
            }
            set
            {
            }
        }
        /// <summary>
        /// The Side2 name of Page16 must stay in step with the model member it reads.
        /// </summary>
        public double Preview_Side2_Page16_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page16_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page16_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page16_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page17
        /// </summary>
        public string Preview_Side2_Page17
        {
            get
            {
                return _impModel.Preview_Side2_Page17;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page17_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page17_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page17_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page17_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page18
        /// </summary>
        public string Preview_Side2_Page18
        {
            get
            {
                return _impModel.Preview_Side2_Page18;
            }
            set
            {
            }
        }
        /// <summary>
        /// Zero passes through for side-two Page18 Left like any value.
        /// </summary>
        public double Preview_Side2_Page18_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page18_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page18_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page18_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page19
        /// </summary>
        public string Preview_Side2_Page19
        {
            get
            {
                return _impModel.Preview_Side2_Page19;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page19_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page19_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page19_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page19_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page20
        /// </summary>
        public string Preview_Side2_Page20
        {
            get
            {
                return _impModel.Preview_Side2_Page20;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two Page20 Left is not formatted, unlike the two-decimal text settings.
        /// </summary>
        public double Preview_Side2_Page20_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page20_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page20_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page20_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page21
        /// </summary>
        public string Preview_Side2_Page21
        {
            get
            {
                return _impModel.Preview_Side2_Page21;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page21_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page21_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page21_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page21_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page22
        /// </summary>
        public string Preview_Side2_Page22
        {
            get
            {
                return _impModel.Preview_Side2_Page22;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two Page22 Left is read from _impModel.
        /// </summary>
        public double Preview_Side2_Page22_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page22_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page22_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page22_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page23
        /// </summary>
        public string Preview_Side2_Page23
        {
            get
            {
                return _impModel.Preview_Side2_Page23;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page23_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page23_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page23_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page23_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page24
        /// </summary>
        public string Preview_Side2_Page24
        {
            get
            {
                return _impModel.Preview_Side2_Page24;
            }
            set
            {
            }
        }
        /// <summary>
        /// Side-two Page24 is the second to last page slot.
        /// </summary>
        public double Preview_Side2_Page24_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page24_Left;
            }
            set
            {
            }
        }
        public double Preview_Side2_Page24_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page24_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// Page25
        /// </summary>
        public string Preview_Side2_Page25
        {
            get
            {
                return _impModel.Preview_Side2_Page25;
            }
            set
            {
            }
        }
        /// <summary>
        /// Left of side-two Page25, the last page slot on this side.
        /// </summary>
        public double Preview_Side2_Page25_Left
        {
            get
            {
                return _impModel.Preview_Side2_Page25_Left;
            }
            set
            {
            }
        }
        /// <summary>
        /// Top of side-two Page25; the side-two Number strings follow.
        /// </summary>
        public double Preview_Side2_Page25_Top
        {
            get
            {
                return _impModel.Preview_Side2_Page25_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// Number1
        /// </summary>
        public string Preview_Side2_Number1
        {
            // Side-two Number entries are strings only, 1 to 25, with no position pair, mirroring
            // side one.
            get
            {
                return _impModel.Preview_Side2_Number1;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number2
        /// </summary>
        public string Preview_Side2_Number2
        {
            // Side-two Number2 reads its own Side2 model member and is not derived from side one.
            get
            {
                return _impModel.Preview_Side2_Number2;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number3
        /// </summary>
        public string Preview_Side2_Number3
        {
            get
            {
                return _impModel.Preview_Side2_Number3;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number4
        /// </summary>
        public string Preview_Side2_Number4
        {
            get
            {
                return _impModel.Preview_Side2_Number4;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number5
        /// </summary>
        public string Preview_Side2_Number5
        {
            get
            {
                return _impModel.Preview_Side2_Number5;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number6
        /// </summary>
        public string Preview_Side2_Number6
        {
            // Side-two Number6 text is returned as stored.
            get
            {
                return _impModel.Preview_Side2_Number6;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number7
        /// </summary>
        public string Preview_Side2_Number7
        {
            get
            {
                return _impModel.Preview_Side2_Number7;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number8
        /// </summary>
        public string Preview_Side2_Number8
        {
            get
            {
                return _impModel.Preview_Side2_Number8;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number9
        /// </summary>
        public string Preview_Side2_Number9
        {
            get
            {
                return _impModel.Preview_Side2_Number9;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number10
        /// </summary>
        public string Preview_Side2_Number10
        {
            get
            {
                return _impModel.Preview_Side2_Number10;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number11
        /// </summary>
        public string Preview_Side2_Number11
        {
            // Side-two Number11 is not converted to a number here.
            get
            {
                return _impModel.Preview_Side2_Number11;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number12
        /// </summary>
        public string Preview_Side2_Number12
        {
            get
            {
                return _impModel.Preview_Side2_Number12;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number13
        /// </summary>
        public string Preview_Side2_Number13
        {
            get
            {
                return _impModel.Preview_Side2_Number13;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number14
        /// </summary>
        public string Preview_Side2_Number14
        {
            get
            {
                return _impModel.Preview_Side2_Number14;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number15
        /// </summary>
        public string Preview_Side2_Number15
        {
            get
            {
                return _impModel.Preview_Side2_Number15;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number16
        /// </summary>
        public string Preview_Side2_Number16
        {
            // Side-two Number16 raises no change from this class.
            get
            {
                return _impModel.Preview_Side2_Number16;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number17
        /// </summary>
        public string Preview_Side2_Number17
        {
            get
            {
                return _impModel.Preview_Side2_Number17;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number18
        /// </summary>
        public string Preview_Side2_Number18
        {
            get
            {
                return _impModel.Preview_Side2_Number18;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number19
        /// </summary>
        public string Preview_Side2_Number19
        {
            get
            {
                return _impModel.Preview_Side2_Number19;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number20
        /// </summary>
        public string Preview_Side2_Number20
        {
            get
            {
                return _impModel.Preview_Side2_Number20;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number21
        /// </summary>
        public string Preview_Side2_Number21
        {
            // A null from the model for side-two Number21 reaches the view unchanged.
            get
            {
                return _impModel.Preview_Side2_Number21;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number22
        /// </summary>
        public string Preview_Side2_Number22
        {
            get
            {
                return _impModel.Preview_Side2_Number22;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number23
        /// </summary>
        public string Preview_Side2_Number23
        {
            get
            {
                return _impModel.Preview_Side2_Number23;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number24
        /// </summary>
        public string Preview_Side2_Number24
        {
            get
            {
                return _impModel.Preview_Side2_Number24;
            }
            set
            {
            }
        }
        /// <summary>
        /// Number25
        /// </summary>
        public string Preview_Side2_Number25
        {
            // Number25 is the last side-two number slot; side two then goes straight to
            // ColorPatch, having no Backmark or Signature entries.
            get
            {
                return _impModel.Preview_Side2_Number25;
            }
            set
            {
            }
        }

        /// <summary>
        /// ColorPatch
        /// </summary>
        public string Preview_Side2_ColorPatch
        {
            // Side-two ColorPatch string, read from the Side2 model member.
            get
            {
                return _impModel.Preview_Side2_ColorPatch;
            }
            set
            {
            }
        }
        /// <summary>
        /// Left of the side-two ColorPatch, independent of the side-one value.
        /// </summary>
        public double Preview_Side2_ColorPatch_Left
        {
            get
            {
                return _impModel.Preview_Side2_ColorPatch_Left;
            }
            set
            {
            }
        }
        /// <summary>
        /// Top of the side-two ColorPatch, passed through as a double.
        /// </summary>
        public double Preview_Side2_ColorPatch_Top
        {
            get
            {
                return _impModel.Preview_Side2_ColorPatch_Top;
            }
            set
            {
            }
        }

        /// <summary>
        /// JobInfo
        /// </summary>
        public string Preview_Side2_JobInfo
        {
            // Side two has its own JobInfo element, separate from side one's, read from the Side2
            // model member.
            get
            {
                return _impModel.Preview_Side2_JobInfo;
            }
            set
            {
            }
        }
        /// <summary>
        /// Left of side-two JobInfo, returned as stored.
        /// </summary>
        public double Preview_Side2_JobInfo_Left
        {
            get
            {
                return _impModel.Preview_Side2_JobInfo_Left;
            }
            set
            {
            }
        }
        /// <summary>
        /// Top of side-two JobInfo; the settings members follow from here.
        /// </summary>
        public double Preview_Side2_JobInfo_Top
        {
            get
            {
                return _impModel.Preview_Side2_JobInfo_Top;
            }
            set
            {
            }
        }
        /// <summary>
        /// ImpositionInfo
        /// </summary>
        public string ImpositionInfo
        {
            // Text read from the model with no formatting here. ImpositionInfoText below is a
            // separate model member, and nothing in this class derives one from the other.
            get
            {
                return _impModel.ImpositionInfo;
            }
            set
            {
            }
        }
        /// <summary>
        /// ImpositionInfo_Text
        /// </summary>
        public string ImpositionInfoText
        {
            // The second info string, passed through from _impModel; the view has to bind the
            // right one of the two by name.
            get
            {
                return _impModel.ImpositionInfoText;
            }
            set
            {
            }
        }
        /// <summary>
        /// ImpositionInfo_Warning
        /// </summary>
        public Brush IsImpositionInfo_Warning
        {
            // A Brush rather than a bool, so the view can bind it straight to a colour property;
            // it is the first member here to read base.Model instead of _impModel.
            get
            {
                return base.Model.IsImpositionInfo_Warning;
            }
            set
            {
            }
        }

        /// <summary>
        /// BlankSpace_UpAndDown_Text
        /// </summary>
        public string BlankSpace_UpAndDownText
        {
            // Read from _impModel like the preview members; the text is built by the model, not
            // here.
            get
            {
                return _impModel.BlankSpace_UpAndDownText;
            }
            set
            {
            }
        }
        /// <summary>
        /// BlankSpace_RightAndLeft_Text
        /// </summary>
        public string BlankSpace_RightAndLeftText
        {
            // Companion text to BlankSpace_UpAndDownText, also read from _impModel and also
            // display-only.
            get
            {
                return _impModel.BlankSpace_RightAndLeftText;
            }
            set
            {
            }
        }
        /// <summary>
        /// ImpValue_Unit
        /// </summary>
        public string ImpValue_Unit
        {
            // Unit text from _impModel. None of the numeric text properties below append it or
            // convert by it; they only format to two decimals.
            get
            {
                return _impModel.ImpValue_Unit;
            }
            set
            {
            }
        }
        /// <summary>
        /// AutoInsert_WhitePaper
        /// </summary>
        public bool AutoInsertWhitePaper
        {
            // Read from base.Model; unlike the display-only members above, this one can be set
            // from the view.
            get
            {
                return base.Model.AutoInsertWhitePaper;
            }
            set
            {
                // Stores the bool directly in the model and raises no change here, so any enable
                // states that depend on it reach the view only through notifications raised
                // elsewhere.
                base.Model.AutoInsertWhitePaper = value;
            }
        }
        /// <summary>
        /// AutoInsert_WhitePaperPosition
        /// </summary>
        public TalviTec.PPSP.Services.CommonInfoEnum.COMM_AUTOINSERT_POS AutoInsertWhitePaperPosition
        {
            // The enum type is written with its full namespace because there is no using directive
            // for TalviTec.PPSP.Services in this file.
            get
            {
                return base.Model.AutoInsertWhitePaperPosition;
            }
            set
            {
                // The value goes to the model unchecked; C# enums can hold any value of their
                // underlying integer type, so this class does not guarantee a defined member.
                base.Model.AutoInsertWhitePaperPosition = value;
            }
        }
        /// <summary>
        /// AutoInsert_BlankPagePosition
        /// </summary>
        public bool IsAutoInsertBlankPagePosition
        {
            // A bool the view can read but not set; writes from a binding are dropped by the empty
            // setter.
            get
            {
                return base.Model.IsAutoInsertBlankPagePosition;
            }
            set
            {
            }
        }
        /// <summary>
        /// IsEnableForeground
        /// </summary>
        public Brush IsEnableForeground
        {
            // Foreground Brush supplied by the model; no bool with a matching name is exposed
            // beside it.
            get
            {
                return base.Model.IsEnableForeground;
            }
            set
            {
            }
        }
        /// <summary>
        /// PageFrame
        /// </summary>
        public bool PageFrame
        {
            // Read from base.Model on every access, with the matching setter below.
            get
            {
                return base.Model.PageFrame;
            }
            set
            {
                // Written straight to the model with no notification from this setter.
                base.Model.PageFrame = value;
            }
        }
        /// <summary>
        /// Template_Title
        /// </summary>
        public string Template_Title
        {
            // Title text from the model; the empty setter keeps it display-only.
            get
            {
                return base.Model.Template_Title;
            }
            set
            {
            }
        }
        /// <summary>
        /// Templates
        /// </summary>
        public string Templates
        {
            // The selected template as a string; this class does not check the value against
            // TemplateList.
            get
            {
                return base.Model.Templates;
            }
            set
            {
                // Stores the selected string as given, including null or an empty string.
                base.Model.Templates = value;
            }
        }
        /// <summary>
        /// TemplateList
        /// </summary>
        public ObservableCollection<string> TemplateList
        {
            // Returns the model's collection. ObservableCollection raises CollectionChanged when
            // items are added or removed, so a bound list follows those changes, but replacing the
            // whole collection in the model needs a PropertyChanged for TemplateList.
            get
            {
                return base.Model.TemplateList;
            }
            set
            {
            }
        }
        /// <summary>
        /// 2x1SaddleStichOption
        /// </summary>
        public Visibility IsVisible_2x1SaddleStichOption
        {
            // Visibility for an option, from the model; the view cannot change it.
            get
            {
                return base.Model.IsVisible_2x1SaddleStichOption;
            }
            set
            {
            }
        }
        /// <summary>
        /// CommonInfoEnum.COMM_FASICLE_MODE
        /// </summary>
        public TalviTec.PPSP.Services.CommonInfoEnum.COMM_FASICLE_MODE FascicleMode
        {
            // The fascicle mode enum, readable and settable; the related enable members below are
            // separate display-only properties.
            get
            {
                return base.Model.FascicleMode;
            }
            set
            {
                // Sets the mode on the model only; IsEnable_NumberOfFascicle and
                // IsEnable_MaxNumberOfFascicle are neither recomputed nor announced here.
                base.Model.FascicleMode = value;
            }
        }
        /// <summary>
        /// NumberOfFascicle
        /// </summary>
        public int NumberOfFascicle
        {
            // An int read from the model and writable from the view.
            get
            {
                return base.Model.NumberOfFascicle;
            }
            set
            {
                // No range check here: zero, negative values or a value above MaxNumberOfFascicle
                // all reach the model unchanged.
                base.Model.NumberOfFascicle = value;
            }
        }
        /// <summary>
        /// MaxNumberOfFascicle
        /// </summary>
        public int MaxNumberOfFascicle
        {
            // An int read from the model; this class does not compare it with NumberOfFascicle.
            get
            {
                return base.Model.MaxNumberOfFascicle;
            }
            set
            {
                // Stored as given; nothing here enforces any order between this value and
                // NumberOfFascicle.
                base.Model.MaxNumberOfFascicle = value;
            }
        }
        /// <summary>
        /// IsEnable_Subset
        /// </summary>
        public bool IsEnable_Subset
        {
            // Enable flag computed by the model; it is paired with IsEnableForeground_Subset only
            // by name.
            get
            {
                return base.Model.IsEnable_Subset;
            }
            set
            {
            }
        }
        /// <summary>
        /// IsEnableForeground_Subset
        /// </summary>
        public Brush IsEnableForeground_Subset
        {
            // Foreground Brush for the Subset controls. The bool and Brush are separate reads, so
            // the model has to keep them consistent.
            get
            {
                return base.Model.IsEnableForeground_Subset;
            }
            set
            {
            }
        }
        /// <summary>
        /// IsEnable_NumberOfFascicle
        /// </summary>
        public bool IsEnable_NumberOfFascicle
        {
            // Enable flag for the number-of-fascicle input, computed in the model.
            get
            {
                return base.Model.IsEnable_NumberOfFascicle;
            }
            set
            {
            }
        }
        /// <summary>
        /// IsEnableForeground_SheetSubset
        /// </summary>
        public Brush IsEnableForeground_SheetSubset
        {
            // Foreground Brush from the model, display-only like the enable flag above it.
            get
            {
                return base.Model.IsEnableForeground_SheetSubset;
            }
            set
            {
            }
        }
        /// <summary>
        /// IsEnable_MaxNumberOfFascicle
        /// </summary>
        public bool IsEnable_MaxNumberOfFascicle
        {
            // Enable flag for the maximum fascicle input, read from the model.
            get
            {
                return base.Model.IsEnable_MaxNumberOfFascicle;
            }
            set
            {
            }
        }
        /// <summary>
        /// IsEnableForeground_SheetSubsetMax
        /// </summary>
        public Brush IsEnableForeground_SheetSubsetMax
        {
            // Foreground Brush read from the model; writes from the view are dropped.
            get
            {
                return base.Model.IsEnableForeground_SheetSubsetMax;
            }
            set
            {
            }
        }
        /// <summary>
        /// CommonInfoEnum.COMM_N_UP_LAYOUT
        /// </summary>
        public TalviTec.PPSP.Services.CommonInfoEnum.COMM_N_UP_LAYOUT NupLayout
        {
            // Layout enum read from the model, typed by its full namespace path.
            get
            {
                return base.Model.NupLayout;
            }
            set
            {
                // Stored without checks; IsVisible_PageOrder below is not updated or announced by
                // this setter.
                base.Model.NupLayout = value;
            }
        }
        /// <summary>
        /// PageOrder
        /// </summary>
        public Visibility IsVisible_PageOrder
        {
            // Visibility read from the model; this class does not compute it from NupLayout.
            get
            {
                return base.Model.IsVisible_PageOrder;
            }
            set
            {
            }
        }
        /// <summary>
        /// LayoutRepeatY
        /// </summary>
        public int LayoutRepeatY
        {
            // An int read from the model. Y is declared before X, but each is an independent
            // property, so the order has no effect.
            get
            {
                return base.Model.LayoutRepeatY;
            }
            set
            {
                // No range check: zero or negative counts are passed to the model unchanged.
                base.Model.LayoutRepeatY = value;
            }
        }
        /// <summary>
        /// LayoutRepeatX
        /// </summary>
        public int LayoutRepeatX
        {
            // An int read from the model on each access.
            get
            {
                return base.Model.LayoutRepeatX;
            }
            set
            {
                // Stored as given, with the same lack of range checks as LayoutRepeatY.
                base.Model.LayoutRepeatX = value;
            }
        }
        /// <summary>
        /// LayoutRepeat_AutoCalculatation
        /// </summary>
        public bool LayoutRepeatAutoCalculatation
        {
            // A bool read from the model; toggling it here does not change LayoutRepeatX or
            // LayoutRepeatY in this class.
            get
            {
                return base.Model.LayoutRepeatAutoCalculatation;
            }
            set
            {
                // Stored directly with no notification.
                base.Model.LayoutRepeatAutoCalculatation = value;
            }
        }
        /// <summary>
        /// ImpositionPaperSize FixedForm
        /// </summary>
        public string FixedForm
        {
            // Named paper form as a string, read from and written to the model.
            get
            {
                return base.Model.FixedForm;
            }
            set
            {
                // Stored as given; the width and length text fields below are not updated or
                // announced here.
                base.Model.FixedForm = value;
            }
        }
        /// <summary>
        /// ImpositionPaperSize Width
        /// </summary>
        public string ImpositionPaperSizeWidth
        {
            // Formats the model's double with exactly two decimals in the current culture, so 210
            // shows as "210.00" and 1.234 as "1.23"; the model may hold more digits than are
            // shown.
            get
            {
                return base.Model.ImpositionPaperSizeWidth.ToString("0.00");
            }
            set
            {
                // Works on a copy of the typed text so partly typed entries can be normalised
                // before parsing.
                var newWidth = value;
                // Only an exactly empty string is mapped to "0.00", so clearing the box stores 0;
                // a string of spaces is not caught here, and double.Parse rejects it.
                if (newWidth == "")
                {
                    newWidth = "0.00";
                }
                // A trailing point gets a zero, so "297." becomes "297.0" and parses to 297.
                if (newWidth.EndsWith("."))
                {
                    newWidth += "0";
                }
                // double.Parse runs before the assignment, so text it rejects throws out of the
                // setter and the model keeps its previous width. Formatting and parsing both use
                // the current culture, so the shown separator is the one parsed back.
                base.Model.ImpositionPaperSizeWidth = double.Parse(newWidth);
                // Raised after the model is updated, so a re-read of the getter returns the
                // formatted text; "297." comes back as "297.00".
                OnPropertyChanged("ImpositionPaperSizeWidth");
            }
        }
        /// <summary>
        /// ImpositionPaperSize Length
        /// </summary>
        public string ImpositionPaperSizeLength
        {
            // Same two-decimal formatting as the width. Writing back the displayed text stores the
            // rounded value, so a model value of 1.234 shown as "1.23" becomes 1.23 once
            // committed.
            get
            {
                return base.Model.ImpositionPaperSizeLength.ToString("0.00");
            }
            set
            {
                var newLength = value;
                // Empty input stores 0 for the length, as for the width.
                if (newLength == "")
                {
                    newLength = "0.00";
                }
                if (newLength.EndsWith("."))
                {
                    newLength += "0";
                }
                // The parse happens before the model write, so rejected text leaves the stored
                // length unchanged.
                base.Model.ImpositionPaperSizeLength = double.Parse(newLength);
                // The notification uses the literal property name; renaming the property without
                // changing this string would leave the view showing stale text.
                OnPropertyChanged("ImpositionPaperSizeLength");
            }
        }
        /// <summary>
        /// CustomSize
        /// </summary>
        public bool IsEnable_CustomSize
        {
            // Enable flag for the custom size inputs, computed by the model.
            get
            {
                return base.Model.IsEnable_CustomSize;
            }
            set
            {
            }
        }
        /// <summary>
        /// CustomSize
        /// </summary>
        public Brush IsEnableForeground_CustomSize
        {
            // Foreground Brush for the same controls; it is read separately from the flag above.
            get
            {
                return base.Model.IsEnableForeground_CustomSize;
            }
            set
            {
            }
        }
        /// <summary>
        /// CommonInfoEnum.COMM_SHEET_DIRECTION
        /// </summary>
        public TalviTec.PPSP.Services.CommonInfoEnum.COMM_SHEET_DIRECTION SheetDirection
        {
            // Sheet direction enum read from the model.
            get
            {
                return base.Model.SheetDirection;
            }
            set
            {
                // Stored without changing or announcing the width or length text.
                base.Model.SheetDirection = value;
            }
        }
        /// <summary>
        /// FinishFixedForm
        /// </summary>
        public string FinishFixedForm
        {
            // Named trim form as a string, read from and written to the model.
            get
            {
                return base.Model.FinishFixedForm;
            }
            set
            {
                // Stored as given; FinishedSizeWidth and FinishedSizeHeight are not touched here.
                base.Model.FinishFixedForm = value;
            }
        }
        /// <summary>
        /// FinishedSize Width
        /// </summary>
        public string FinishedSizeWidth
        {
            // Two-decimal text of the finished width, so 148 shows as "148.00".
            get
            {
                return base.Model.FinishedSizeWidth.ToString("0.00");
            }
            set
            {
                var newFinishSizeWidth = value;
                // Clearing the field stores 0 rather than keeping the old width.
                if (newFinishSizeWidth == "")
                {
                    newFinishSizeWidth = "0.00";
                }
                if (newFinishSizeWidth.EndsWith("."))
                {
                    newFinishSizeWidth += "0";
                }
                // Parse before write: rejected text throws and the model keeps its finished width.
                base.Model.FinishedSizeWidth = double.Parse(newFinishSizeWidth);
                OnPropertyChanged("FinishedSizeWidth");
            }
        }
        /// <summary>
        /// TrimCustomSize
        /// </summary>
        public bool IsEnable_TrimCustomSize
        {
            // Enable flag for the trim custom size inputs, from the model.
            get
            {
                return base.Model.IsEnable_TrimCustomSize;
            }
            set
            {
            }
        }
        /// <summary>
        /// TrimCustomSize
        /// </summary>
        public Brush IsEnableForeground_TrimCustomSize
        {
            // Foreground Brush for the trim custom size inputs.
            get
            {
                return base.Model.IsEnableForeground_TrimCustomSize;
            }
            set
            {
            }
        }
        /// <summary>
        /// FinishedSize Height
        /// </summary>
        public string FinishedSizeHeight
        {
            // Finished height exposed as two-decimal text; the model member written is
            // FinishedSizeHeight even though the setter's local is named for length.
            get
            {
                return base.Model.FinishedSizeHeight.ToString("0.00");
            }
            set
            {
                // Same cleanup as the other size fields: "" becomes "0.00" and "12." becomes
                // "12.0".
                var newFinishSizeLength = value;
                if (newFinishSizeLength == "")
                {
                    newFinishSizeLength = "0.00";
                }
                if (newFinishSizeLength.EndsWith("."))
                {
                    newFinishSizeLength += "0";
                }
                // A value such as "12.5" parses to 12.5 and is shown afterwards as "12.50".
                base.Model.FinishedSizeHeight = double.Parse(newFinishSizeLength);
                OnPropertyChanged("FinishedSizeHeight");
            }
        }
        /// <summary>
        /// CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION
        /// </summary>
        public TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION FinishSheetDirection
        {
            // Finish sheet direction enum read from the model.
            get
            {
                return base.Model.FinishSheetDirection;
            }
            set
            {
                base.Model.FinishSheetDirection = value;
            }
        }
        /// <summary>
        /// CommonInfoEnum.COMM_FINISH_ROTATE Rotate
        /// </summary>
        public TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_ROTATE FinishedRotate
        {
            // Finished rotation enum; setting it does not touch the size fields in this class.
            get
            {
                return base.Model.FinishedRotate;
            }
            set
            {
                base.Model.FinishedRotate = value;
            }
        }
        /// <summary>
        /// Fitting
        /// </summary>
        public bool Fitting
        {
            // A bool read from the model with a matching setter.
            get
            {
                return base.Model.Fitting;
            }
            set
            {
                // Stored directly; IsEnable_FitParam is not recomputed or announced here.
                base.Model.Fitting = value;
            }
        }
        /// <summary>
        /// CommonInfoEnum.COMM_FITTING FittingMethod
        /// </summary>
        public TalviTec.PPSP.Services.CommonInfoEnum.COMM_FITTING FittingMethod
        {
            // Fitting method enum, stored unchecked by its setter.
            get
            {
                return base.Model.FittingMethod;
            }
            set
            {
                base.Model.FittingMethod = value;
            }
        }
        /// <summary>
        /// PageSizeErrStop
        /// </summary>
        public bool PageSizeErrStop
        {
            // A bool read from base.Model on each access.
            get
            {
                return base.Model.PageSizeErrStop;
            }
            set
            {
                // Stored without notification.
                base.Model.PageSizeErrStop = value;
            }
        }
        /// <summary>
        ///  BleedSize
        /// </summary>
        public string BleedSize
        {
            // Bleed as two-decimal text, so 3 shows as "3.00".
            get
            {
                return base.Model.BleedSize.ToString("0.00");
            }
            set
            {
                var newBleedWidth = value;
                // Empty input stores a bleed of 0.
                if (newBleedWidth == "")
                {
                    newBleedWidth = "0.00";
                }
                if (newBleedWidth.EndsWith("."))
                {
                    newBleedWidth += "0";
                }
                // Parse runs first, so rejected text leaves the previous bleed. There is no range
                // check, so "-1" is stored as -1.
                base.Model.BleedSize = double.Parse(newBleedWidth);
                OnPropertyChanged("BleedSize");
            }
        }
        /// <summary>
        /// BleedWidth
        /// </summary>
        public Brush IsEnableForeground_BleedWidth
        {
            // Foreground Brush for the bleed width input, from the model.
            get
            {
                return base.Model.IsEnableForeground_BleedWidth;
            }
            set
            {
            }
        }
        /// <summary>
        /// BleedWidth
        /// </summary>
        public bool IsEnable_BleedWidth
        {
            // Enable flag for the bleed width input, from the model.
            get
            {
                return base.Model.IsEnable_BleedWidth;
            }
            set
            {
            }
        }
        /// <summary>
        /// IsEnable_FitParam
        /// </summary>
        public bool IsEnable_FitParam
        {
            // Enable flag for the fitting parameters, computed in the model.
            get
            {
                return base.Model.IsEnable_FitParam;
            }
            set
            {
            }
        }
        /// <summary>
        /// IsEnable_ErrorOverSize
        /// </summary>
        public bool IsEnable_ErrorOverSize
        {
            // Enable flag computed in the model and display-only here.
            get
            {
                return base.Model.IsEnable_ErrorOverSize;
            }
            set
            {
            }
        }
        /// <summary>
        /// VirtualPageSize
        /// </summary>
        public string VirtualPageSizeUI
        {
            // Two-decimal text of VirtualPageSizeUI.
            get
            {
                return base.Model.VirtualPageSizeUI.ToString("0.00");
            }
            set
            {
                var newVirtualPageSizeUI = value;
                if (newVirtualPageSizeUI == "")
                {
                    newVirtualPageSizeUI = "0.00";
                }
                if (newVirtualPageSizeUI.EndsWith("."))
                {
                    newVirtualPageSizeUI += "0";
                }
                // Parse then store, so "0.5" becomes 0.5 and then displays as "0.50".
                base.Model.VirtualPageSizeUI = double.Parse(newVirtualPageSizeUI);
                OnPropertyChanged("VirtualPageSizeUI");
            }
        }
        /// <summary>
        /// RotationAngle
        /// </summary>
        public TalviTec.PPSP.Services.CommonInfoEnum.COMM_ROTATE RotationAngle
        {
            // Rotation enum read from and written to the model.
            get
            {
                return base.Model.RotationAngle;
            }
            set
            {
                base.Model.RotationAngle = value;
            }
        }
        /// <summary>
        /// PositioningRegiMark
        /// </summary>
        public bool PositioningRegiMark
        {
            // A bool read from the model with a matching setter.
            get
            {
                return base.Model.PositioningRegiMark;
            }
            set
            {
                base.Model.PositioningRegiMark = value;
            }
        }
        /// <summary>
        /// PositioningRegiMark
        /// </summary>
        public bool IsEnable_PositioningRegiMark
        {
            // Enable flag for PositioningRegiMark, held in a separate model member.
            get
            {
                return base.Model.IsEnable_PositioningRegiMark;
            }
            set
            {
            }
        }
        /// <summary>
        /// FoldRegiMark
        /// </summary>
        public bool FoldRegiMark
        {
            // A bool read from the model with a matching setter.
            get
            {
                return base.Model.FoldRegiMark;
            }
            set
            {
                base.Model.FoldRegiMark = value;
            }
        }
        /// <summary>
        /// FoldRegiMark
        /// </summary>
        public bool IsEnable_Fold_CropMark
        {
            // Enable flag exposed beside FoldRegiMark; its name says CropMark while the setting
            // says RegiMark, so search by both names when tracing it.
            get
            {
                return base.Model.IsEnable_Fold_CropMark;
            }
            set
            {
            }
        }
        /// <summary>
        /// RepeatRegiMark
        /// </summary>
        public bool RepeatRegiMark
        {
            // A bool read from the model with a matching setter.
            get
            {
                return base.Model.RepeatRegiMark;
            }
            set
            {
                base.Model.RepeatRegiMark = value;
            }
        }
        /// <summary>
        /// RepeatRegiMark
        /// </summary>
        public bool IsEnable_Repeat_CropMark
        {
            // Enable flag exposed beside RepeatRegiMark, display-only.
            get
            {
                return base.Model.IsEnable_Repeat_CropMark;
            }
            set
            {
            }
        }
        /// <summary>
        /// BackMark
        /// </summary>
        public bool BackMark
        {
            // A bool setting; it does not read or write the Backmark preview members.
            get
            {
                return base.Model.BackMark;
            }
            set
            {
                base.Model.BackMark = value;
            }
        }
        /// <summary>
        /// IsEnable_BackMark
        /// </summary>
        public bool IsEnable_Back_Mark
        {
            // Enable flag for BackMark, from the model.
            get
            {
                return base.Model.IsEnable_Back_Mark;
            }
            set
            {
            }
        }
        /// <summary>
        /// BackSignature
        /// </summary>
        public bool BackSignature
        {
            // A bool setting; it does not touch the Signature preview members.
            get
            {
                return base.Model.BackSignature;
            }
            set
            {
                base.Model.BackSignature = value;
            }
        }
        /// <summary>
        /// IsEnable_BackSignature
        /// </summary>
        public bool IsEnable_Back_Signature
        {
            // Enable flag for BackSignature, from the model.
            get
            {
                return base.Model.IsEnable_Back_Signature;
            }
            set
            {
            }
        }
        /// <summary>
        /// JobInfomation
        /// </summary>
        public bool JobInformation
        {
            // A bool read from the model with a matching setter.
            get
            {
                return base.Model.JobInformation;
            }
            set
            {
                base.Model.JobInformation = value;
            }
        }
        /// <summary>
        /// imposition JobInfomation
        /// </summary>
        public bool ImpositionJobInformation
        {
            // A separate display-only bool from the model; only JobInformation above can be set
            // from the view.
            get
            {
                return base.Model.ImpositionJobInformation;
            }
            set
            {
            }
        }
        /// <summary>
        /// ColorStrip
        /// </summary>
        public bool ImpositionColorPatch
        {
            // A bool setting named ColorPatch, while its enable flag below is named ColorStrip.
            get
            {
                return base.Model.ImpositionColorPatch;
            }
            set
            {
                base.Model.ImpositionColorPatch = value;
            }
        }
        /// <summary>
        /// IsEnable_ColorStrip
        /// </summary>
        public bool IsEnable_ColorStrip
        {
            // Enable flag for ImpositionColorPatch, from the model.
            get
            {
                return base.Model.IsEnable_ColorStrip;
            }
            set
            {
            }
        }
        /// <summary>
        /// OutsideTrim
        /// </summary>
        public bool PrintPageNumberOutsideTrim
        {
            // A bool that reads and writes PrintPageNumberOutsideTrim on the model.
            get
            {
                return base.Model.PrintPageNumberOutsideTrim;
            }
            set
            {
                base.Model.PrintPageNumberOutsideTrim = value;
            }
        }
        /// <summary>
        /// OutsideTrim
        /// </summary>
        public bool OutsideTrim
        {
            // Reads a different model member, OutsideTrim, and is display-only; it is not the same
            // value as PrintPageNumberOutsideTrim above.
            get
            {
                return base.Model.OutsideTrim;
            }
            set
            {
            }
        }
        /// <summary>
        /// CropRegiMark
        /// </summary>
        public bool CropRegiMark
        {
            // A bool read from the model with a matching setter.
            get
            {
                return base.Model.CropRegiMark;
            }
            set
            {
                base.Model.CropRegiMark = value;
            }
        }
        /// <summary>
        /// CropRegiMarkType
        /// </summary>
        public TalviTec.PPSP.Services.CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE CropRegiMarkType
        {
            // Mark type enum read from and written to the model.
            get
            {
                return base.Model.CropRegiMarkType;
            }
            set
            {
                base.Model.CropRegiMarkType = value;
            }
        }
        /// <summary>
        /// CropPage
        /// </summary>
        public bool CropPage
        {
            // A bool read from the model with a matching setter.
            get
            {
                return base.Model.CropPage;
            }
            set
            {
                base.Model.CropPage = value;
            }
        }
        /// <summary>
        /// CropRegiMark
        /// </summary>
        public bool IsEnable_CropMark
        {
            // Enable flag for CropRegiMark, from the model.
            get
            {
                return base.Model.IsEnable_CropMark;
            }
            set
            {
            }
        }

        /// <summary>
        /// CropRegiMarkType
        /// </summary>
        public bool IsEnable_CropMark_Type
        {
            // Enable flag for CropRegiMarkType, from the model.
            get
            {
                return base.Model.IsEnable_CropMark_Type;
            }
            set
            {
            }
        }
        /// <summary>
        /// CropPage
        /// </summary>
        public bool IsEnable_CropPage
        {
            // Enable flag for CropPage, from the model.
            get
            {
                return base.Model.IsEnable_CropPage;
            }
            set
            {
            }
        }

        /// <summary>
        /// CropRegiMark_Title
        /// </summary>
        public Brush IsEnable_CropMark_Title
        {
            // Despite the IsEnable_ prefix this returns a Brush, so it binds to a colour property
            // rather than to IsEnabled.
            get
            {
                return base.Model.IsEnable_CropMark_Title;
            }
            set
            {
            }
        }
        /// <summary>
        /// BackSignatureFontSize
        /// </summary>
        public uint BackSignatureFontSize
        {
            // Font size as uint, so it cannot hold a negative value.
            get
            {
                return base.Model.BackSignatureFontSize;
            }
            set
            {
                // Stored without a range check; zero is passed to the model.
                base.Model.BackSignatureFontSize = value;
            }
        }
        /// <summary>
        /// IsEnable_FontSizeOne
        /// </summary>
        public bool IsEnable_FontSizeOne
        {
            // Enable flag for the first font size input, from the model.
            get
            {
                return base.Model.IsEnable_FontSizeOne;
            }
            set
            {
            }
        }
        /// <summary>
        /// IsEnable_FontSizeOne_Title
        /// </summary>
        public Brush IsEnable_FontSizeOne_Title
        {
            // Another IsEnable_ name that returns a Brush rather than a bool.
            get
            {
                return base.Model.IsEnable_FontSizeOne_Title;
            }
            set
            {
            }
        }
        /// <summary>
        /// JobInformationFontSize
        /// </summary>
        public uint JobInformationFontSize
        {
            // Uint font size for job information, read from and written to the model.
            get
            {
                return base.Model.JobInformationFontSize;
            }
            set
            {
                base.Model.JobInformationFontSize = value;
            }
        }
        /// <summary>
        /// IsEnable_FontSizeTwo
        /// </summary>
        public bool IsEnable_FontSizeTwo
        {
            // Enable flag for the second font size input, from the model.
            get
            {
                return base.Model.IsEnable_FontSizeTwo;
            }
            set
            {
            }
        }
        /// <summary>
        /// IsEnable_FontSizeTwo_Title
        /// </summary>
        public Brush IsEnable_FontSizeTwo_Title
        {
            // Brush for the second font size title, display-only.
            get
            {
                return base.Model.IsEnable_FontSizeTwo_Title;
            }
            set
            {
            }
        }
        /// <summary>
        /// Creep
        /// </summary>
        public bool CreepSetting
        {
            // A bool setting; the creep fields below have their own enable members.
            get
            {
                return base.Model.CreepSetting;
            }
            set
            {
                base.Model.CreepSetting = value;
            }
        }
        /// <summary>
        /// IsEnable_Creep
        /// </summary>
        public bool IsEnable_Creep
        {
            // Enable flag for creep, from the model.
            get
            {
                return base.Model.IsEnable_Creep;
            }
            set
            {
            }
        }
        /// <summary>
        /// CreepTotalOffset
        /// </summary>
        public string CreepTotalOffset
        {
            // Creep total as two-decimal text.
            get
            {
                return base.Model.CreepTotalOffset.ToString("0.00");
            }
            set
            {
                var newCreepTotalOffset = value;
                if (newCreepTotalOffset == "")
                {
                    newCreepTotalOffset = "0.00";
                }
                if (newCreepTotalOffset.EndsWith("."))
                {
                    newCreepTotalOffset += "0";
                }
                // Parse before write: rejected text throws and keeps the previous offset, while
                // "0.4" stores 0.4 and shows as "0.40".
                base.Model.CreepTotalOffset = double.Parse(newCreepTotalOffset);
                OnPropertyChanged("CreepTotalOffset");
            }
        }
        /// <summary>
        /// Foreground_CreepTotal
        /// </summary>
        public Brush IsEnableForeground_CreepTotal
        {
            // Foreground Brush for the creep total input.
            get
            {
                return base.Model.IsEnableForeground_CreepTotal;
            }
            set
            {
            }
        }
        /// <summary>
        /// IsEnable_CreepTotal
        /// </summary>
        public bool IsEnable_CreepTotal
        {
            // Enable flag for the creep total input.
            get
            {
                return base.Model.IsEnable_CreepTotal;
            }
            set
            {
            }
        }
        /// <summary>
        /// BindingMargin
        /// </summary>
        public string BindingMargin
        {
            // Binding margin as two-decimal text.
            get
            {
                return base.Model.BindingMargin.ToString("0.00");
            }
            set
            {
                var newBindingMargin = value;
                if (newBindingMargin == "")
                {
                    newBindingMargin = "0.00";
                }
                if (newBindingMargin.EndsWith("."))
                {
                    newBindingMargin += "0";
                }
                // Same cleanup as the other numeric fields: empty stores 0 and "5." stores 5.
                base.Model.BindingMargin = double.Parse(newBindingMargin);
                OnPropertyChanged("BindingMargin");
            }
        }
        /// <summary>
        /// IsEnableForeground_Groove
        /// </summary>
        public Brush IsEnableForeground_Groove
        {
            // Foreground Brush named Groove, kept as a separate member from BindingMargin.
            get
            {
                return base.Model.IsEnableForeground_Groove;
            }
            set
            {
            }
        }
        /// <summary>
        /// IsEnable_Groove
        /// </summary>
        public bool IsEnable_Groove
        {
            // Enable flag named Groove, from the model.
            get
            {
                return base.Model.IsEnable_Groove;
            }
            set
            {
            }
        }
        /// <summary>
        /// BackMargin
        /// </summary>
        public string BackMarginUI
        {
            // BackMarginUI as two-decimal text.
            get
            {
                return base.Model.BackMarginUI.ToString("0.00");
            }
            set
            {
                var newBackMarginUI = value;
                if (newBackMarginUI == "")
                {
                    newBackMarginUI = "0.00";
                }
                if (newBackMarginUI.EndsWith("."))
                {
                    newBackMarginUI += "0";
                }
                // Parse then store, so "1.5" shows afterwards as "1.50".
                base.Model.BackMarginUI = double.Parse(newBackMarginUI);
                OnPropertyChanged("BackMarginUI");
            }
        }
        /// <summary>
        /// IsEnableForeground_Spine
        /// </summary>
        public Brush IsEnableForeground_Spine
        {
            // Foreground Brush named Spine, display-only.
            get
            {
                return base.Model.IsEnableForeground_Spine;
            }
            set
            {
            }
        }
        /// <summary>
        /// IsEnable_Spine
        /// </summary>
        public bool IsEnable_Spine
        {
            // Enable flag named Spine, from the model.
            get
            {
                return base.Model.IsEnable_Spine;
            }
            set
            {
            }
        }
        /// <summary>
        /// IsEnableForeground_Gap
        /// </summary>
        public Brush IsEnableForeground_Gap
        {
            // Foreground Brush named Gap, separate from the GapX and GapY brushes below.
            get
            {
                return base.Model.IsEnableForeground_Gap;
            }
            set
            {
            }
        }
        /// <summary>
        /// Gap
        /// </summary>
        public string GapX
        {
            // Horizontal gap as two-decimal text.
            get
            {
                return base.Model.GapX.ToString("0.00");
            }
            set
            {
                var gapX = value;
                if (gapX == "")
                {
                    gapX = "0.00";
                }
                if (gapX.EndsWith("."))
                {
                    gapX += "0";
                }
                // Parse before write: empty text stores 0 and "2." stores 2.
                base.Model.GapX = double.Parse(gapX);
                OnPropertyChanged("GapX");
            }
        }
        /// <summary>
        /// IsEnableForeground_GapX
        /// </summary>
        public Brush IsEnableForeground_GapX
        {
            // Foreground Brush for GapX.
            get
            {
                return base.Model.IsEnableForeground_GapX;
            }
            set
            {
            }
        }
        /// <summary>
        /// IsEnable_GapX
        /// </summary>
        public bool IsEnable_GapX
        {
            // Enable flag for GapX.
            get
            {
                return base.Model.IsEnable_GapX;
            }
            set
            {
            }
        }
        /// <summary>
        /// Gap
        /// </summary>
        public string GapY
        {
            // Vertical gap as two-decimal text, independent of GapX.
            get
            {
                return base.Model.GapY.ToString("0.00");
            }
            set
            {
                var gapY = value;
                if (gapY == "")
                {
                    gapY = "0.00";
                }
                if (gapY.EndsWith("."))
                {
                    gapY += "0";
                }
                // Parse before write, so rejected text keeps the old GapY.
                base.Model.GapY = double.Parse(gapY);
                OnPropertyChanged("GapY");
            }
        }
        /// <summary>
        /// IsEnableForeground_GapY
        /// </summary>
        public Brush IsEnableForeground_GapY
        {
            // Foreground Brush for GapY.
            get
            {
                return base.Model.IsEnableForeground_GapY;
            }
            set
            {
            }
        }
        /// <summary>
        /// IsEnable_GapY
        /// </summary>
        public bool IsEnable_GapY
        {
            // Enable flag for GapY.
            get
            {
                return base.Model.IsEnable_GapY;
            }
            set
            {
            }
        }
        /// <summary>
        /// BleedInsert
        /// </summary>
        public bool BleedInsert
        {
            // A bool read from the model with a matching setter.
            get
            {
                return base.Model.BleedInsert;
            }
            set
            {
                // Stored without notification; BleedSize is not changed here.
                base.Model.BleedInsert = value;
            }
        }
        /// <summary>
        /// CreepInitialOffsetX
        /// </summary>
        public string CreepInitialOffsetX
        {
            // Initial X offset as two-decimal text; nothing here restricts the sign, so -1.5 shows
            // as "-1.50".
            get
            {
                return base.Model.CreepInitialOffsetX.ToString("0.00");
            }
            set
            {
                var newCreepInitialOffsetX = value;
                if (newCreepInitialOffsetX == "")
                {
                    newCreepInitialOffsetX = "0.00";
                }
                if (newCreepInitialOffsetX.EndsWith("."))
                {
                    newCreepInitialOffsetX += "0";
                }
                // Parse before write; empty input stores 0.
                base.Model.CreepInitialOffsetX = double.Parse(newCreepInitialOffsetX);
                OnPropertyChanged("CreepInitialOffsetX");
            }
        }
        /// <summary>
        /// CreepInitialOffsetY
        /// </summary>
        public string CreepInitialOffsetY
        {
            // Initial Y offset, formatted the same way as X.
            get
            {
                return base.Model.CreepInitialOffsetY.ToString("0.00");
            }
            set
            {
                var newCreepInitialOffsetY = value;
                if (newCreepInitialOffsetY == "")
                {
                    newCreepInitialOffsetY = "0.00";
                }
                if (newCreepInitialOffsetY.EndsWith("."))
                {
                    newCreepInitialOffsetY += "0";
                }
                // Parse before write: "3." becomes "3.0" and stores 3.
                base.Model.CreepInitialOffsetY = double.Parse(newCreepInitialOffsetY);
                OnPropertyChanged("CreepInitialOffsetY");
            }
        }
        /// <summary>
        /// IsEnableForeground_ImageShift
        /// </summary>
        public Brush IsEnableForeground_ImageShift
        {
            // Foreground Brush named ImageShift.
            get
            {
                return base.Model.IsEnableForeground_ImageShift;
            }
            set
            {
            }
        }
        /// <summary>
        /// IsEnable_ImageShift
        /// </summary>
        public bool IsEnable_ImageShift
        {
            // Enable flag named ImageShift; both ImageShift members are display-only.
            get
            {
                return base.Model.IsEnable_ImageShift;
            }
            set
            {
            }
        }
        #endregion
    }
}
