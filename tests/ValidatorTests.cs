/*
 * Tests the Validator checks, which return an Rsp whose Message list is empty on success and holds
 * one fixed text on failure, and how Rsp joins messages for display.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;

// The tests set OUTLOOK_PROFILE and open forms, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Signature_Sync_Client.Tests
{
    public class ValidatorTests
    {
        [Theory]
        [InlineData("http://signatures.example.com/api", true)]
        [InlineData("https://signatures.example.com/api", true)]
        [InlineData("ftp://signatures.example.com/api", false)]
        [InlineData("/api", false)]
        [InlineData("", false)]
        public void ValidApiUrlPassesOnlyAbsoluteHttpAddresses(string url, bool valid)
        {
            // Only absolute http and https addresses are expected to pass; another scheme, a
            // relative path or an empty string fails.
            Rsp result = Validator.ValidApiUrl(url);

            Assert.Equal(valid, result.Success);
            Assert.Equal(valid ? new string[0] : new[] { "API Url is not valid" }, result.Message);
        }

        [Fact]
        public void HashAndSignatureFilenameFailBlankValuesWithTheirOwnMessage()
        {
            // A lone space counts as blank for the hash, so whitespace-only values are expected to
            // fail.
            Assert.Equal(new[] { "No hash was found or invalid hash" }, Validator.ValidHash(" ").Message);
            Assert.Equal(new[] { "Signature filename is not valid" }, Validator.ValidSignatureFilename("").Message);
            Assert.True(Validator.ValidHash("5f2b9c").Success);
            Assert.Empty(Validator.ValidHash("5f2b9c").Message);
            Assert.True(Validator.ValidSignatureFilename("signature").Success);
            Assert.Empty(Validator.ValidSignatureFilename("signature").Message);
        }

        [Fact]
        public void RspShowsOneMessageBareAndSeveralAsDashLines()
        {
            Assert.Equal("API Url is not valid", MessageString("API Url is not valid"));
            // Several messages each get a dash prefix and a trailing newline, while a single one
            // stays bare.
            Assert.Equal("- a" + Environment.NewLine + "- b" + Environment.NewLine, MessageString("a", "b"));
        }

        /// <summary>
        /// The text that Rsp.ShowMessage would put in its box.
        /// </summary>
        private static string MessageString(params string[] messages)
        {
            // GetMessageString is private, so it is found by reflection; if it is renamed,
            // GetMethod returns null and the call below throws.
            MethodInfo method = typeof(Rsp).GetMethod("GetMessageString", BindingFlags.NonPublic | BindingFlags.Instance);
            return (string)method.Invoke(new Rsp(), new object[] { messages.ToList() });
        }
    }
}
