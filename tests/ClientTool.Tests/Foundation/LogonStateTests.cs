using System;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation.States;
using Xunit;

namespace ClientTool.Tests.Foundation
{
    public class LogonStateTests
    {
        private static LogonState NewState()
        {
            return (LogonState)Activator.CreateInstance(typeof(LogonState), true);
        }

        // The groups' authorities join without repeats; CancelLogon restores the groups and name before.
        [Fact]
        public void GroupsGrantTheUnionOfTheirAuthorities()
        {
            var state = NewState();
            state.CurrentUserName = "first";
            state.CurrentUserName = "second";
            state.CurrentGroupList = new Dictionary<string, List<string>>
            {
                { "g1", new List<string> { "A", "B" } },
                { "g2", new List<string> { "B", "ResourceOpe" } },
            };
            Assert.Equal(new[] { "A", "B", "ResourceOpe" }, state.AddAuthorities);

            state.CancelLogon();
            Assert.Empty(state.AddAuthorities);
            Assert.Equal("first", state.CurrentUserName);
        }

        // A cancel before any groups were set leaves no groups, and the state stays usable.
        [Fact]
        public void CancelBeforeAnyGroupsLeavesNone()
        {
            var state = NewState();
            state.CancelLogon();
            Assert.Empty(state.CurrentGroupNameList);
        }

        // Reset takes the defaults set before it, and tells listeners of the new level.
        [Fact]
        public void ResetTakesTheDefaults()
        {
            var state = NewState();
            int changed = 0;
            state.LogonLevelChanged += (s, e) => changed++;
            state.DefaultLevel = LogonLevel.Operator;
            state.DefaultUserName = "op";
            state.Reset();
            Assert.Equal(LogonLevel.Operator, state.CurrentLevel);
            Assert.Equal("op", state.CurrentUserName);
            Assert.Equal(1, changed);
        }
    }
}
