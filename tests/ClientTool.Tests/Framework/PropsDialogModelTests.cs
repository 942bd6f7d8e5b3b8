/*
 * Builds a minimal PropsDialogModel with one defaulted and one nullable property. It checks that
 * an edit overrides the default and sets Modified, that Reset restores the default, and that
 * setting null undoes a nullable edit.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation.Attrs;
using TalviTec.PPSP.Framework.Models;
using Xunit;

namespace ClientTool.Tests.Framework
{
    // The edit/reset rules every property dialog model of 007 and 008 rests on.
    public class PropsDialogModelTests
    {
        private class Model : PropsDialogModel
        {
            /// <summary>
            /// DefaultValue supplies 5 to Get until the property is set, and again after Reset.
            /// </summary>
            [DefaultValue(5)]
            public int Copies { get { return Get<int>("Copies"); } set { Set("Copies", value); } }
            public int? Tray { get { return GetNullable<int>("Tray"); } set { SetNullable("Tray", value); } }
            public override void Load(Action<bool> completed) { completed(true); }
            public override void Apply(Action<bool> completed) { completed(true); }
        }

        [Fact]
        public void EditShadowsDefaultUntilReset()
        {
            var model = new Model();
            var changed = new List<string>();
            model.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            Assert.Equal(5, model.Copies);
            Assert.False(model.Modified);

            model.Copies = 7;
            Assert.Equal(7, model.Copies);
            Assert.True(model.Modified);

            model.Reset();
            Assert.Equal(5, model.Copies);
            Assert.False(model.Modified);
            // One PropertyChanged comes from the edit and one from Reset; Tray, never edited,
            // raises none.
            Assert.Equal(new[] { "Copies", "Copies" }, changed);
        }

        [Fact]
        public void NullRemovesNullableEdit()
        {
            var model = new Model();
            model.Tray = 2;
            Assert.Equal(2, model.Tray);
            model.Tray = null;
            Assert.Null(model.Tray);
            // Setting null removes the stored edit instead of keeping a null, so Modified goes
            // back to false.
            Assert.False(model.Modified);
        }
    }
}
