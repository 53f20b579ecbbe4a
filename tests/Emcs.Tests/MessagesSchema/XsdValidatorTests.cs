/*
 * Tests an XsdValidator that takes an XML stream, picks the schema from its root element and
 * returns a SyntacticValidationResult. The DD810 template takes its preparation date through
 * string.Format, so the same message can be made valid or invalid. A single validator instance is
 * reused to check two things: it does not carry errors from one document into the next, and it
 * leaves the thread culture as it was when it throws.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Gallatro.Emcs.Common.MessagesSchema;
using Xunit;

namespace Emcs.Tests.MessagesSchema
{
    public class XsdValidatorTests
    {
        private const string DD810 =
@"<?xml version=""1.0"" encoding=""utf-8""?>
<DD810 xmlns=""http://www.mf.gov.pl/schematy/EDD/DD810/2025/03/"" xmlns:h=""http://www.mf.gov.pl/schematy/EDD/DDHEADERTYPE/2025/03/"">
  <Header>
    <h:MessageSender>PL000000000001</h:MessageSender>
    <h:MessageRecipient>PL000000000002</h:MessageRecipient>
    <h:DateOfPreparation>{0}</h:DateOfPreparation>
    <h:TimeOfPreparation>10:15:00</h:TimeOfPreparation>
    <h:MessageIdentifier>MSG-1</h:MessageIdentifier>
  </Header>
  <Body>
    <CancellationOfEDD>
      <Cancellation>
        <CancellationReasonCode>1</CancellationReasonCode>
      </Cancellation>
    </CancellationOfEDD>
  </Body>
</DD810>";

        /// <summary>
        /// Encodes as UTF-8 to match the declaration. Without a validator, each call builds a new
        /// one.
        /// </summary>
        private static SyntacticValidationResult Validate(string xml, XsdValidator validator = null)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
            {
                return (validator ?? new XsdValidator()).Validate(stream);
            }
        }

        [Fact]
        public void Validate_PicksTheSchemaByRootElement_AndReportsErrorsWithLineNumbers()
        {
            var valid = Validate(string.Format(DD810, "2025-06-30"));
            Assert.True(valid.IsValid);
            // A valid result has Errors as null, not an empty list.
            Assert.Null(valid.Errors);

            var invalid = Validate(string.Format(DD810, "2025-13-45"));
            Assert.False(invalid.IsValid);
            var error = Assert.Single(invalid.Errors);
            Assert.Equal(6, error.LineNumber);
            Assert.Contains("DateOfPreparation", error.Message);
        }

        [Fact]
        public void OneValidator_ReportsEachDocumentOnItsOwn_AndKeepsTheThreadCultureWhenItThrows()
        {
            var validator = new XsdValidator();
            Assert.False(Validate(string.Format(DD810, "2025-13-45"), validator).IsValid);
            // Success on the valid document after a failure shows that the earlier errors are not
            // kept in the shared validator.
            Assert.True(Validate(string.Format(DD810, "2025-06-30"), validator).IsValid);

            var culture = CultureInfo.CurrentCulture;
            // The culture is captured first, so it can be compared after an unknown root makes
            // validation throw.
            Assert.ThrowsAny<Exception>(() => Validate("<Unknown/>", validator));
            Assert.Equal(culture, CultureInfo.CurrentCulture);
        }
    }
}
