using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Controls.Helper.Reflection.Emit;
using Xunit;

namespace ClientTool.Tests.Controls
{
    public class Calculator
    {
        public int Total { get; set; }
        public int Add(int a, int b) { return a + b; }
        public void Reset() { Total = 0; }
    }

    public class ReflectionTests
    {
        // DynamicDataGrid's row type: one property per column, INotifyPropertyChanged, built once.
        // (Internals are reached by reflection: Mono cannot read the ThemeInfo attribute that an
        // InternalsVisibleTo check would make it load.)
        [Fact]
        public void RowTypeHasColumnsAndNotifies()
        {
            var builder = (DynamicClassBuilder)Activator.CreateInstance(typeof(DynamicClassBuilder), true);
            var type = builder.GetDataGridItemClass(new Dictionary<string, Type> { { "Name", typeof(string) }, { "Count", typeof(int) } });
            var row = Activator.CreateInstance(type);
            type.GetProperty("Name").SetValue(row, "a", null);
            type.GetProperty("Count").SetValue(row, 3, null);
            Assert.Equal("a", type.GetProperty("Name").GetValue(row, null));
            Assert.Equal(3, type.GetProperty("Count").GetValue(row, null));

            var field = type.GetField("PropertyChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            PropertyChangedEventHandler handler = (s, e) => { };
            ((INotifyPropertyChanged)row).PropertyChanged += handler;
            Assert.Same(handler, field.GetValue(row));
            ((INotifyPropertyChanged)row).PropertyChanged -= handler;
            Assert.Null(field.GetValue(row));

            Assert.Same(type, builder.GetDataGridItemClass(new Dictionary<string, Type>()));
        }

        // A row's setter tells the grid bound to it which column changed.
        [Fact]
        public void RowSetterRaisesPropertyChanged()
        {
            var builder = (DynamicClassBuilder)Activator.CreateInstance(typeof(DynamicClassBuilder), true);
            var row = Activator.CreateInstance(builder.GetDataGridItemClass(new Dictionary<string, Type> { { "Name", typeof(string) } }));
            var changed = new List<string>();
            ((INotifyPropertyChanged)row).PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            row.GetType().GetProperty("Name").SetValue(row, "a", null);
            Assert.Equal(new[] { "Name" }, changed);
        }

        // Classes named in the item settings are found in mscorlib, this assembly or any loaded one.
        [Fact]
        public void CreateObjectByName()
        {
            Assert.IsType<StringBuilder>(ObjectExproler.CreateObject("System.Text.StringBuilder"));
            Assert.IsType<Calculator>(ObjectExproler.CreateObject("ClientTool.Tests.Controls.Calculator"));
            Assert.Equal("", ObjectExproler.CreateObject("System.String"));
            Assert.Null(ObjectExproler.CreateObject("No.Such.Class"));
            Assert.Null(ObjectExproler.CreateObject(""));
        }

        // The overload is chosen by the arguments' types; a void method gives true, a missing one null.
        [Fact]
        public void CallMethodByName()
        {
            var calc = new Calculator { Total = 5 };
            Assert.Equal(5, ObjectExproler.CallMethod(calc, "Add", 2, 3));
            Assert.Equal(true, ObjectExproler.CallMethod(calc, "Reset"));
            Assert.Equal(0, calc.Total);
            Assert.Null(ObjectExproler.CallMethod(calc, "Add", "2", "3"));
        }

        [Fact]
        public void PropertiesByName()
        {
            var calc = new Calculator();
            Assert.True(ObjectExproler.SetProperty(calc, "Total", 7));
            Assert.Equal(7, ObjectExproler.GetProperty(calc, "Total"));
            Assert.False(ObjectExproler.SetProperty(calc, "Missing", 1));
            Assert.Null(ObjectExproler.GetProperty(calc, "Missing"));
        }

        // An enum member named in text converts to that member, not to the enum's first one.
        [Fact]
        public void ConvertToEnumByName()
        {
            Assert.Equal(DayOfWeek.Friday, ObjectExproler.ConvertToEnum(typeof(DayOfWeek), "Friday"));
        }
    }
}
