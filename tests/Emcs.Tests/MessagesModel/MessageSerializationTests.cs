/*
 * Tests that message model types survive a round trip through XmlSerializer: each test builds a
 * message, writes it to text, reads it back and compares values and the written XML. Serialize and
 * Deserialize create a new XmlSerializer for the type they are called with, and NewDD815 supplies
 * the same filled-in DD815 message to two tests. Beyond single values, the tests check the
 * namespace of the written root, the text forms of dates and times, an envelope that wraps another
 * message, and a PL825 collection that writes into its message.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Gallatro.Emcs.Common.MessagesModel.Business.DD815;
using Gallatro.Emcs.Common.MessagesModel.Business.DDEnumTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.DDTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.Messages._Interfaces;
using Gallatro.Emcs.Common.MessagesModel.Business.PL815;
using Gallatro.Emcs.Common.MessagesModel.Business.PlTypes;
using Gallatro.Emcs.Common.MessagesModel.Business.TCL;
using Gallatro.Emcs.Common.MessagesModel.Business.TraderToEDD;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;
using Xunit;
using PL825 = Gallatro.Emcs.Common.MessagesModel.Business.PL825;
using DDHeader = Gallatro.Emcs.Common.MessagesModel.Business.DDHeaderType.HeaderType;
using TmsHeader = Gallatro.Emcs.Common.MessagesModel.Business.TMS.HeaderType;

namespace Emcs.Tests.MessagesModel
{
    /// <summary>
    /// The 011 message model: messages written with XmlSerializer in their namespace and read back.
    /// </summary>
    public class MessageSerializationTests
    {
        /// <summary>
        /// The serializer is built for the compile-time type T, so callers pass the concrete
        /// message type. The output is compared as text, so both sides of each comparison go
        /// through this same helper.
        /// </summary>
        private static string Serialize<T>(T message)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, message);
            return writer.ToString();
        }

        /// <summary>
        /// XmlSerializer throws InvalidOperationException when the text is not well-formed or its
        /// root element does not match T, which fails the test.
        /// </summary>
        private static T Deserialize<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        /// <summary>
        /// Builds a new, fully set DD815 message on each call. The envelope test serializes two
        /// separate calls and expects the same text, so this must stay deterministic.
        /// </summary>
        private static DD815Type NewDD815()
        {
            // deliveryTraderTypeSpecified is set because XmlSerializer writes a value-type member
            // that has a matching ...Specified flag only when that flag is true. Without it the
            // TaxWarehouse value would not come back.
            return new DD815Type
            {
                Header = new DDHeader
                {
                    MessageSender = "PL000000000001",
                    MessageRecipient = "PL000000000002",
                    DateOfPreparation = new DateTime(2025, 3, 14),
                    TimeOfPreparation = new DateTime(1, 1, 1, 9, 30, 15),
                    MessageIdentifier = "MSG-1",
                },
                Body = new Gallatro.Emcs.Common.MessagesModel.Business.DD815.BodyType
                {
                    SubmittedDraftOfEDD = new SubmittedDraftOfEDDType
                    {
                        DDDraft = new DDDraftType
                        {
                            LocalReferenceNumber = "LRN-1",
                            ExciseDutyRate = ExciseDutyRateType.Item1,
                            DateOfDispatch = new DateTime(2025, 3, 15),
                            TimeOfDispatch = new DateTime(1, 1, 1, 7, 5, 0),
                        },
                        ConsignorTrader = new TraderType
                        {
                            Traderid = new TraderidType { Item = "PL00000000001", ItemElementName = ItemChoiceType.ExciseNumber },
                            TraderName = "Nadawca",
                            deliveryTraderType = DeliveryTraderTypeType.TaxWarehouse,
                            deliveryTraderTypeSpecified = true,
                        },
                        BodyEDD = new[] { new FullBodyEDDType { BodyRecordUniqueReference = "1", ExciseProductCode = "E410", CnCode = "27101241", Quantity = 12.5m } },
                    },
                },
            };
        }

        [Fact]
        public void DD815_RoundTripsThroughXmlInItsNamespace()
        {
            var xml = Serialize(NewDD815());
            var read = Deserialize<DD815Type>(xml);

            // The namespace is taken from the parsed output, so this checks the namespace actually
            // written rather than what the model declares.
            Assert.Equal("http://www.mf.gov.pl/schematy/EDD/DD815/2025/03/", XDocument.Parse(xml).Root.Name.NamespaceName);
            Assert.Equal("PL000000000001", read.Header.MessageSender);
            var draft = read.Body.SubmittedDraftOfEDD;
            Assert.Equal("LRN-1", draft.DDDraft.LocalReferenceNumber);
            // Both the choice name and the value are checked, since the value alone does not show
            // which element it was read back from.
            Assert.Equal(ItemChoiceType.ExciseNumber, draft.ConsignorTrader.Traderid.ItemElementName);
            Assert.Equal("PL00000000001", draft.ConsignorTrader.Traderid.Item);
            Assert.Equal(DeliveryTraderTypeType.TaxWarehouse, draft.ConsignorTrader.deliveryTraderType);
            Assert.Equal(12.5m, draft.BodyEDD[0].Quantity);
            // Writing the read-back message again and getting identical text shows that nothing
            // was lost or added, including members not asserted one by one.
            Assert.Equal(xml, Serialize(read));
        }

        [Fact]
        public void PL815_RoundTripsThroughXmlInItsNamespace()
        {
            // PL815 uses the TMS header type, unlike DD815, so this covers the second header model
            // and its namespace.
            var message = new PL815Type
            {
                Header = new TmsHeader { MessageSender = "PL000000000001", MessageRecipient = "PL000000000002", MessageIdentifier = "MSG-2" },
                Body = new Gallatro.Emcs.Common.MessagesModel.Business.PL815.BodyType
                {
                    SubmittedDraftOfEADESAD = new SubmittedDraftOfEADESADType
                    {
                        Attributes = new AttributesType { SubmissionMessageType = SubmissionType.Item1, MovementCode = MovementCodeType.R },
                        ConsignorTrader = new ConsignorTraderType { TraderExciseNumber = "PL00000000001", TraderName = "Nadawca" },
                        EadEsadDraft = new EadEsadDraftType { LocalReferenceNumber = "LRN-2", DateOfDispatch = new DateTime(2025, 2, 3) },
                        HeaderEadEsad = new HeaderEadEsadType { DestinationTypeCode = DestinationTypeCode.Item1, TransportArrangement = TransportArrangement.Item2 },
                        BodyEadEsad = new[]
                        {
                            new FullBodyEadEsadType
                            {
                                BodyRecordUniqueReference = "1",
                                ExciseProductCode = "W200",
                                CnCode = "22042109",
                                Quantity = 750m,
                                CommercialDescription = new LSDCommercialDescriptionType { language = "pl", Value = "Wino" },
                                Package = new[] { new Gallatro.Emcs.Common.MessagesModel.Business.PlTypes.PackageType { KindOfPackages = "BO", NumberOfPackages = "1000" } },
                            },
                        },
                    },
                },
            };

            var xml = Serialize(message);
            var read = Deserialize<PL815Type>(xml);

            Assert.Equal("http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/", XDocument.Parse(xml).Root.Name.NamespaceName);
            var draft = read.Body.SubmittedDraftOfEADESAD;
            Assert.Equal(MovementCodeType.R, draft.Attributes.MovementCode);
            Assert.Equal(TransportArrangement.Item2, draft.HeaderEadEsad.TransportArrangement);
            // The cast is needed because the property's declared type is not DateTime itself.
            Assert.Equal(new DateTime(2025, 2, 3), (DateTime)draft.EadEsadDraft.DateOfDispatch);
            var body = draft.BodyEadEsad[0];
            Assert.Equal(750m, body.Quantity);
            // The description is read through the IBodyEad interface, so the test also covers that
            // interface's view of the body record.
            Assert.Equal("Wino", ((IBodyEad)body).CommercialDescription.Value);
            Assert.Equal("BO", body.Package[0].KindOfPackages);
            Assert.Equal(xml, Serialize(read));
        }

        [Fact]
        public void DatesAndTimes_RoundTripThroughTheirXmlForms()
        {
            // Each value carries a part that its XML form should drop: the date has a time of day,
            // and the time has a date part.
            var header = new TmsHeader { DateOfPreparation = new DateTime(2025, 12, 31, 23, 59, 0), TimeOfPreparation = new DateTime(2025, 1, 2, 8, 7, 6) };
            // The ...Specified flag is set so the optional date-and-time element is written at
            // all.
            var moment = new Gallatro.Emcs.Common.MessagesModel.Business.DD810.CancellationOfEDDType { DateAndTimeOfValidationOfCancellation = new DateTime(2025, 6, 1, 13, 45, 30), DateAndTimeOfValidationOfCancellationSpecified = true };

            var headerXml = Serialize(header);
            var momentXml = Serialize(moment);
            var readHeader = Deserialize<TmsHeader>(headerXml);
            var readMoment = Deserialize<Gallatro.Emcs.Common.MessagesModel.Business.DD810.CancellationOfEDDType>(momentXml);

            // The date element keeps only the day, so the 23:59 time is dropped from the text.
            Assert.Contains(">2025-12-31<", headerXml);
            // The time element keeps only hours, minutes and seconds, without the date part.
            Assert.Contains(">08:07:06<", headerXml);
            // A full date-time keeps both halves, with no offset because the DateTime was created
            // without a Kind.
            Assert.Contains(">2025-06-01T13:45:30<", momentXml);
            // Read back, the date has midnight as its time, which confirms that 23:59 was not
            // stored.
            Assert.Equal(new DateTime(2025, 12, 31), (DateTime)readHeader.DateOfPreparation);
            // Only TimeOfDay is compared, because the date part produced when reading a time
            // element is not checked here.
            Assert.Equal(new TimeSpan(8, 7, 6), ((DateTime)readHeader.TimeOfPreparation).TimeOfDay);
            Assert.Equal(new DateTime(2025, 6, 1, 13, 45, 30), (DateTime)readMoment.DateAndTimeOfValidationOfCancellation);
        }

        [Fact]
        public void TraderToEDD_WrapsAndUnwrapsItsMessage()
        {
            // The DD815 message is the choice Item of the envelope's Message element.
            var envelope = new TraderToEDDType { Message = new MessageType { Item = NewDD815() } };

            var xml = Serialize(envelope);
            var read = Deserialize<TraderToEDDType>(xml);

            var root = XDocument.Parse(xml).Root;
            Assert.Equal("http://www.mf.gov.pl/schematy/EDD/TraderToEDD/2025/03/", root.Name.NamespaceName);
            // XDocument.Parse drops whitespace-only text by default, so FirstNode twice reaches
            // the Message element and then the wrapped message. That message is written in DD815's
            // own namespace, not the envelope's.
            Assert.Equal(XName.Get("DD815", "http://www.mf.gov.pl/schematy/EDD/DD815/2025/03/"), ((XElement)((XElement)root.FirstNode).FirstNode).Name);
            // The message is read through IEMCSEnvelope. IsType requires exactly DD815Type, not a
            // derived type.
            var inner = Assert.IsType<DD815Type>(((IEMCSEnvelope)read).Message);
            Assert.Equal("LRN-1", inner.Body.SubmittedDraftOfEDD.DDDraft.LocalReferenceNumber);
            // The unwrapped message must serialize exactly like a fresh NewDD815, so wrapping
            // changed nothing inside it.
            Assert.Equal(Serialize(NewDD815()), Serialize(inner));
        }

        [Fact]
        public void PL825_SplitAddedToTheFormsListWithoutADraft_IsStoredInTheMessage()
        {
            var body = new PL825.BodyType();
            var split = new PL825.SplitDetailsEadType();

            // The item is added only through the observable collection. The draft of the splitting
            // operation is never assigned.
            body.SplitDetailsEadObservableCollection.Add(split);

            // Reaching the draft without a NullReferenceException shows that adding created it.
            // Single requires exactly one element, and Same requires the very instance added, not
            // a copy.
            Assert.Same(split, Assert.Single(body.SubmittedDraftOfSplittingOperation.SplitDetailsEad));
        }
    }
}
