using System;
using TalviTec.ClientTool;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using Xunit;

namespace ClientTool.Tests.JobProperty
{
    /// <summary>
    /// The Tags box checks, when it opens, the tags in SelectedTags (Tags.2.xaml binds SelectedItems to it) and, when it
    /// closes, refills SelectedTags with the checked tags and tells the model (Tags.xaml.cs); the box itself needs WPF.
    /// </summary>
    public class TagsTests
    {
        [Fact]
        public void StoredTagsAreTheSelectionAndACloseWritesTheCheckedOnes()
        {
            // JobPropsBaseModel holds a ListCollectionView: where PresentationFramework is missing (Mono) the model can't
            // load, and a failed load would leave the type unusable to the other tests, so the test stops here.
            if (Type.GetType("System.Windows.Data.ListCollectionView, PresentationFramework, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") == null)
            {
                return;
            }
            SelectAndClose();
        }

        private static void SelectAndClose()
        {
            // The template's options, as PropModel.Initialize takes them (through PropFactory.GetTemplateOptions).
            PropDict props = null;
            ServiceLocator.Queue.GetTemplateOptions(false, "", "default", (result, dict) => props = dict);
            var model = new PropModel("default");
            model.SetOriginalDict(props);
            Assert.Equal(new[] { "TAG_1", "TAG_2", "TAG_3" }, model.SelectedTags);

            var selected = model.SelectedTags;
            selected.Clear();
            foreach (var tag in new[] { "TAG_1", "TAG_2", "TAG_3", "TAG_4" })
            {
                selected.Add(tag);
            }
            model.SelectedTags_CollectionChanged();
            Assert.Equal("TAG_1,TAG_2,TAG_3,TAG_4", model.Tags);
        }
    }
}
