/*
 * Checks the IsPrintOnly, IsReadOnly and IsCollective flags for four e-DD types. DD815 has none of
 * them, DD801 is print-only, DDMIPS is print-only and read-only, and DD801B is print-only and
 * collective.
 */
using Common.EDD.Enums;
using Logic.Utils;
using Xunit;

namespace Emcs.Tests.SharedLogic
{
    /// <summary>
    /// IsPrintOnly / IsReadOnly / IsCollective answer from the attributes of the e-DD DocumentType members.
    /// </summary>
    public class DocumentTypeAttributesTests
    {
        [Theory]
        [InlineData(DocumentType.DD815, false, false, false)]
        [InlineData(DocumentType.DD801, true, false, false)]
        [InlineData(DocumentType.DDMIPS, true, true, false)]
        [InlineData(DocumentType.DD801B, true, false, true)]
        public void Attributes_AnswerForTheType(DocumentType type, bool printOnly, bool readOnly, bool collective)
        {
            Assert.Equal(printOnly, type.IsPrintOnly());
            Assert.Equal(readOnly, DocumentTypeHelper.IsReadOnly(type));
            Assert.Equal(collective, type.IsCollective());
        }
    }
}
