using System;
using TalviTec.PPSP.Portability;
using Xunit;

namespace ClientTool.Tests.Portability
{
    // The settings live in the user's isolated store; a second instance (private constructor, as at
    // the program's next start) loads what the first one saved.
    public class IsolatedStorageSettingsTests
    {
        [Fact]
        public void SavedSettingsAreLoadedAtTheNextStart()
        {
            var settings = IsolatedStorageSettings.ApplicationSettings;
            string key = "test-" + Guid.NewGuid();
            settings[key] = 42;
            settings.Save();
            var next = (IsolatedStorageSettings)Activator.CreateInstance(typeof(IsolatedStorageSettings), true);
            GC.SuppressFinalize(next);
            try
            {
                Assert.True(next.Contains(key));
                Assert.Equal(42, next[key]);
            }
            finally
            {
                settings.Remove(key);
                settings.Save();
            }
        }
    }
}
