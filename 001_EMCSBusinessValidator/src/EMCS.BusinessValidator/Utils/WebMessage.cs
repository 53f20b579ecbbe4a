/*
 * Builds readable validation messages from templates in the assembly's Messages resource. A key is
 * formed from the message type, rule name, last path step and error code. If that key is not
 * found, the lookup is retried without its first segment. The matching template gets
 * $ExpectedValue and $FoundValue replaced. Its format placeholders are then filled with one-based
 * positions taken from the [n] indexes in the error's XPath.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using EMCS.BusinessValidator.Types;

namespace EMCS.BusinessValidator.Utils
{
    internal class WebMessage
    {
        private readonly ResourceManager rm;

        internal WebMessage()
        {
            string resourceName = "EMCS.BusinessValidator.Messages";
            Assembly assembly = Assembly.Load(typeof(WebMessage).Assembly.GetName().Name);
            rm = new ResourceManager(resourceName, assembly);
        }

        public void FillWebMessage(MessageType mType, SemanticError error)
        {
            // An error that already carries a message keeps it; only errors without one are
            // filled.
            if (error.Message != null)
                return;

            var numberPath = this.FieldNumberFromXpath(error.Path);

            string template = this.GetString(mType, error);
            if (numberPath.Length > 0)
            {
                template = string.Format(template, numberPath);
            }

            error.Message = template;
        }

        public string GetWebMessage(string key, string expectedValue = null, string foundValue = null, string path = null)
        {
            var numberPath = this.FieldNumberFromXpath(path);

            var template = this.GetString(key, expectedValue, foundValue);
            if (numberPath.Length > 0)
            {
                template = string.Format(template, numberPath);
            }

            return template;
        }

        /// <summary>
        /// Takes the last step of the path and removes its index brackets, so "Body/Item[2]" gives
        /// "Item".
        /// </summary>
        private string FieldNameFromXpath(string xpath)
        {
            var pathElements = xpath.Split('/');
            if (pathElements.Length > 0)
            {
                return Regex.Replace(pathElements[pathElements.Length - 1], @"\[(\d+)\]", "");
            }
            return string.Empty;
        }

        private object[] FieldNumberFromXpath(string xpath)
        {
            if (xpath == null)
            {
                return new object[] { };
            }

            var indexes = Regex.Matches(xpath, @"\[(\d+)\]");

            List<string> result = new List<string>();

            foreach (var index in indexes)
            {
                // Indexes in the path are read as zero-based and shown one-based, so
                // "Item[0]/Line[2]" yields "1" and "3".
                var number = int.Parse(((Match)index).Groups[1].Value);

                result.Add((number + 1).ToString());
            }

            return result.ToArray();
        }

        private string GetString(string key, string expectedValue, string foundValue)
        {
            return rm.GetString(key).Replace("$ExpectedValue", expectedValue).Replace("$FoundValue", foundValue);
        }

        private string GetString(MessageType mType, string key, string expectedValue, string foundValue)
        {
            string template = string.Empty;

            // Removes '@' so that attribute steps in the key can match resource names.
            key = key.Replace("@", "");

            if (rm.GetString(key) != null)
            {
                template = this.GetString(key, expectedValue, foundValue);
            }
            else
            {
                // The fallback drops everything up to the first underscore, which is the
                // message-type prefix, and tries again. If that key is also missing, the result is
                // an empty template.
                key = key.Substring(key.IndexOf("_") + 1);
                if (rm.GetString(key) != null)
                {
                    template = this.GetString(key, expectedValue, foundValue);
                }
            }


            return template;
        }

        private string GetString(MessageType mType, SemanticError error)
        {
            // The key has the shape type_rule_field_code, with the field taken from the error path
            // with its indexes removed.
            var messageKey = mType.ToString() + "_" + error.RuleName + "_" + FieldNameFromXpath(error.Path) + "_" + error.SemanticErrorCode.ToString();
            return this.GetString(mType, messageKey, error.ExpectedValue, error.FoundValue);
        }
    }
}
