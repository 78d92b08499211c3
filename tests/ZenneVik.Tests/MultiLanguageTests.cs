/*
 * Checks the process-wide MultiLanguageProvider. The tests check that GetValue returns the text of
 * the selected culture and that Start and SetLanguage switch cultures. They also check that an
 * unknown key, window or language throws, which cultures Languages lists, and that listeners are
 * informed until they are removed. Every test calls Start first, because the single instance still
 * holds the language left by whichever test ran before it.
 */
using System;
using Xunit;
using ZalreVia.MultiLanguage;

namespace ZenneVik.Tests
{
    /// <summary>
    /// MultiLanguageProvider is one instance per process: tests that select a language share this
    /// collection so they don't run side by side.
    /// </summary>
    [CollectionDefinition("Language")]
    public class LanguageCollection
    {
    }

    [Collection("Language")]
    public class MultiLanguageProviderTests
    {
        private class Listener : IEventListener
        {
            /// <summary>
            /// Counts the InformCultureChanged calls, so a test can tell how many language changes
            /// reached this listener.
            /// </summary>
            public int Informed;
            public void InformCultureChanged() { Informed++; }
        }

        [Fact]
        public void ViewerTexts_FollowTheSelectedCulture()
        {
            MultiLanguageProvider.Instance.Start(new ContextProvider4Viewer(), "en-US");
            Assert.Equal("Close", MultiLanguageProvider.Instance.GetValue("MainWindow", "cmenuLogoExit"));

            MultiLanguageProvider.Instance.SetLanguage("bg-BG");
            Assert.Equal("Изход", MultiLanguageProvider.Instance.GetValue("MainWindow", "cmenuLogoExit"));
        }

        [Fact]
        public void RecordsTexts_FollowTheCultureGivenAtStart()
        {
            MultiLanguageProvider.Instance.Start(new ContextProvider4Records(), "en-US");
            Assert.Equal("Minimize", MultiLanguageProvider.Instance.GetValue("MainWindow", "cmenuLogoMinimize"));

            // The records texts are switched here by a second Start, not by SetLanguage.
            MultiLanguageProvider.Instance.Start(new ContextProvider4Records(), "bg-BG");
            Assert.Equal("Минимизирай", MultiLanguageProvider.Instance.GetValue("MainWindow", "cmenuLogoMinimize"));
        }

        [Fact]
        public void MissingKeyOrLanguage_Throws()
        {
            MultiLanguageProvider.Instance.Start(new ContextProvider4Viewer(), "en-US");
            Assert.ThrowsAny<InvalidOperationException>(() => MultiLanguageProvider.Instance.GetValue("MainWindow", "noSuchKey"));
            Assert.ThrowsAny<InvalidOperationException>(() => MultiLanguageProvider.Instance.GetValue("NoSuchWindow", "cmenuLogoExit"));

            // With a culture that has no texts, even a known key is expected to throw. SetLanguage
            // itself is not expected to throw.
            MultiLanguageProvider.Instance.SetLanguage("de-DE");
            Assert.ThrowsAny<InvalidOperationException>(() => MultiLanguageProvider.Instance.GetValue("MainWindow", "cmenuLogoExit"));
        }

        [Fact]
        public void Languages_AreTheSpecificCulturesOfTheTexts()
        {
            MultiLanguageProvider.Instance.Start(new ContextProvider4Viewer(), "en-US");

            // The order is checked as well: en-US comes before bg-BG, and only these two specific
            // cultures are listed.
            Assert.Equal(new[] { "en-US", "bg-BG" }, MultiLanguageProvider.Instance.Languages.ConvertAll(c => c.Name));
        }

        [Fact]
        public void ListenerIsInformedUntilRemoved()
        {
            MultiLanguageProvider.Instance.Start(new ContextProvider4Viewer(), "en-US");
            Listener listener = new Listener();
            MultiLanguageProvider.Instance.AddListener(listener);

            MultiLanguageProvider.Instance.SetLanguage("bg-BG");
            // The listener is removed between the two switches, so only the bg-BG change reaches
            // it and Informed must end at 1.
            MultiLanguageProvider.Instance.RemoveListener(listener);
            MultiLanguageProvider.Instance.SetLanguage("en-US");

            Assert.Equal(1, listener.Informed);
        }
    }
}
