/*
 * Each method checks one command-line argument and returns a new Rsp whose Success flag records
 * the outcome, with Data left null. A passing check returns an empty message list and a failing
 * one a single message, so Main can flatten all three results and show only the failures.
 */
using Serilog;
using System;
using System.Collections.Generic;

namespace Signature_Sync_Client
{
    public static class Validator
    {
        public static Rsp ValidApiUrl(string url)
        {
            Rsp result;
            List<string> messages = new List<string>();
            if (Uri.TryCreate(url, UriKind.Absolute, out Uri uriResult) && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps))
            {
                result = new Rsp()
                {
                    Success = true,
                    Message = messages,
                    Data = null
                };
            }
            else
            {
                messages.Add("API Url is not valid");
                result = new Rsp()
                {
                    Success = false,
                    Message = messages,
                    Data = null
                };
            }

            return result;
        }

        /// <summary>
        /// Rejects only null, empty or whitespace-only text; any other content passes, whatever its
        /// length or format.
        /// </summary>
        public static Rsp ValidHash(string hash)
        {
            Rsp result;
            List<string> messages = new List<string>();
            if (string.IsNullOrWhiteSpace(hash))
            {
                messages.Add("No hash was found or invalid hash");
                result = new Rsp()
                {
                    Success = false,
                    Message = messages,
                    Data = null
                };
            }
            else
            {
                result = new Rsp()
                {
                    Success = true,
                    Message = messages,
                    Data = null
                };
            }
           

            return result;
        }

        /// <summary>
        /// Uses the same blank check as ValidHash; the name is not checked against the file system
        /// or for invalid path characters.
        /// </summary>
        public static Rsp ValidSignatureFilename(string filename)
        {
            Rsp result;
            List<string> messages = new List<string>();

            if (string.IsNullOrWhiteSpace(filename))
            {
                messages.Add("Signature filename is not valid");
                result = new Rsp()
                {
                    Success = false,
                    Message = messages,
                    Data = null
                };
            }
            else
            {
                result = new Rsp()
                {
                    Success = true,
                    Message = messages,
                    Data = null
                };
            }


            return result;
        }
    }
}
