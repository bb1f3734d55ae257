/*
 * Tests for the client libraries: how the translator picks its culture from start arguments and
 * looks texts up in its catalog, how the warning manager writes reported exceptions to its log,
 * and how a parameter notifies listeners and the server. WithUICulture gives each
 * culture-dependent check a fixed UI culture and hands the thread's own culture back afterwards.
 * The parameter test reaches one ParameterDoc through several cast views, so a value set through
 * one view is read back through the others.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using NetDataLib;
using NetParamLibCS;
using SapsCommonResources;
using Xunit;

namespace Security.Tests
{
    public class ClientLibrariesTests
    {
        /// <summary>
        /// Runs action under the UI culture named by name; the finally restores the saved culture
        /// even when an assertion inside throws, so a failing check cannot leave later tests on
        /// this thread in another language.
        /// </summary>
        static void WithUICulture(string name, Action action)
        {
            CultureInfo saved = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(name);
                action();
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = saved;
            }
        }

        [Fact]
        public void LangStartArgumentSetsTheUICultureAndNoneOrEmptyKeepsIt()
        {
            WithUICulture("en-GB", () =>
            {
                // "connect" is not a lang= argument and is passed over; the specific "de-DE" gives
                // the neutral Locale "de" and keeps "de-DE" as SpecificLocale.
                Translator.setCultureInfoFromStartArgs(new[] { "connect", "lang=de-DE" });
                Assert.Equal("de", Translator.Locale);
                Assert.Equal("de-DE", Translator.SpecificLocale);

                // A neutral "fr" is widened to the specific culture "fr-FR".
                Translator.setCultureInfoFromStartArgs(new[] { "lang=fr" });
                Assert.Equal("fr", Translator.Locale);
                Assert.Equal("fr-FR", Translator.SpecificLocale);

                // A blank lang value and an empty argument list both leave the culture set by the
                // call before, so Locale stays "fr".
                Translator.setCultureInfoFromStartArgs(new[] { "lang= " });
                Translator.setCultureInfoFromStartArgs(new string[0]);
                Assert.Equal("fr", Translator.Locale);
            });
        }

        [Fact]
        public void TextsComeFromTheCatalogAndUnknownMsgidsComeBackUnchanged()
        {
            WithUICulture("en-US", () =>
            {
                Assert.Equal("Session has changed", Translator.gettextTranslate("SessionHasChanged"));
                Assert.Equal("Session has changed", CultureConverter.translate("SessionHasChanged"));
                // A msgid with no catalog entry comes back as the text it was asked for.
                Assert.Equal("No such msgid", Translator.gettextTranslate("No such msgid"));
            });
            // A language without a catalog of its own falls back to the English texts of en.po.
            WithUICulture("sv-SE", () =>
                Assert.Equal("Session has changed", Translator.gettextTranslate("SessionHasChanged")));
        }

        [Fact]
        public void ReportedExceptionLandsInTheLog()
        {
            // A fresh GUID makes the assertions match only this call's entry in a log file in the
            // shared temp folder.
            string marker = Guid.NewGuid().ToString();
            ClientWarningManager.get().reportException(new InvalidOperationException(marker), "context " + marker);
            string log = File.ReadAllText(Path.Combine(Path.GetTempPath(), "ClientWarnings.log"));
            Assert.Contains("context " + marker, log);
            Assert.Contains("InvalidOperationException: " + marker, log);
        }

        [Fact]
        public void ListenersHearEachChangeButNotAnUnchangedValue()
        {
            var parameter = new ParameterDoc("UT", "simulationID");
            var sent = new List<string>();
            parameter.sendValue = p => sent.Add(p.paramValue);
            int heard = 0;
            // The same object seen as an int-valued parameter; the listener counts how many change
            // notifications it gets.
            var asInt = (ParameterDocValue<int>)parameter;
            asInt.AddValueListener((sender, args) => heard++);

            // The second assignment of 7 is no change, so listeners hear one change and sendValue
            // runs once, with the value as the string "7".
            asInt.paramValue = 7;
            asInt.paramValue = 7;
            Assert.Equal(1, heard);
            Assert.Equal(new[] { "7" }, sent);
            Assert.Equal(7, ((ParameterVariableInteger)parameter).paramValue);

            // A value from the server reaches the listeners without being sent back.
            Assert.True(parameter.receiveValue("true"));
            // receiveValue raised a second notification but did not call sendValue, so sent still
            // holds only the "7" from before.
            Assert.Equal(2, heard);
            Assert.True(((ParameterDocEventBool)parameter).paramValue);
            Assert.Single(sent);
        }
    }
}
