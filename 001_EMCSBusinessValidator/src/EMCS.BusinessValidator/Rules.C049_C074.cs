/*
 * Applies business-rule checks C049–C074 to excise messages. Each rule reads the message from
 * Context, chooses XPath locations from Context.MessageType, and evaluates them with an XPath
 * object from taxPathFactory. A failure is recorded by building a SemanticError with the rule
 * name, an error code and the value location, then passing it to MessageWrapper.AddResult; no rule
 * returns a value or stops the others. Product and packaging lookups go through refDataHelper,
 * using the message's preparation date as the reference day. RuleC074 hands the final
 * required-or-forbidden decision for each trader to RuleC074Item, which holds the logic that every
 * message type shares.
 */
using System;
using System.Xml;
using EMCS.BusinessValidator.Utils;
using EMCS.BusinessValidator.Context;
using EMCS.BusinessValidator.Types;

namespace EMCS.BusinessValidator
{
	public partial class Rules
	{
		/// <summary>
		/// Walks every excise-product body of the message. For each body it first checks that the
		/// product code resolves in reference data on the preparation date, then checks the Density
		/// element against the product's density flag; the density check runs only when the product
		/// was found.
		/// </summary>
		internal void RuleC049()
		{
			/*
			 * Błąd występuje, gdy w sekcji Dane pozycji nr <Pozycja nr> określono wyrób akcyzowy <Kod wyrobu akcyzowego>, a
			 * dla istniejącego wyrobu akcyzowego o tym kodzie okres występowania określony przez pola Data początkowa
			 * okresu występowania oraz Data końcowa okresu występowania nie zawiera aktualnej daty
			 *  
			 * Błąd występuje, gdy nie uzupełniono pola Gęstość dla wyrobu, dla którego EDD wymaga określenia gęstości
			 * (pole ekranowe: Gęstość) lub pole Gęstość zostało uzupełnione dla wyrobu, który nie wymaga określenia
			 * gęstości przy deklarowaniu
			 */
			XmlDocument v = Context.Message;
			MessageType messageType = Context.MessageType;
			XPath xpath = taxPathFactory.newXpath();
			string nodeBaseLocation = "";
			string dateLocation = "";
			// Picks the body-list path and the header-date path by message type; for any other
			// type both stay empty strings.
			if (messageType.Equals(MessageType.IE801))
			{
				nodeBaseLocation = "/IE801/Body/EADContainer/BodyEad";
				dateLocation = "/IE801/Header/DateOfPreparation";
			}
			else
			{
				// PL
				if (messageType.Equals(MessageType.PL815))
				{
					nodeBaseLocation = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
					dateLocation = "/PL815/Header/DateOfPreparation";
				}
				else if (messageType.Equals(MessageType.PL814))
				{
					nodeBaseLocation = "/PL814/Body/SubmittedDraftOfDelivery/BodyEad";
					dateLocation = "/PL814/Header/DateOfPreparation";
				}
				else if (messageType.Equals(MessageType.PL825))
				{
					nodeBaseLocation = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad";
					dateLocation = "/PL825/Header/DateOfPreparation";
				}
				else
				{
					// DD
					if (messageType.Equals(MessageType.DD815))
					{
						nodeBaseLocation = "/DD815/Body/SubmittedDraftOfEDD/BodyEDD";
						dateLocation = "/DD815/Header/DateOfPreparation";
					}
					else if (messageType.Equals(MessageType.DD815B))
					{
						nodeBaseLocation = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD";
						dateLocation = "/DD815B/Header/DateOfPreparation";
					}
				}
			}
			// Bodies are reported with the zero-based loop counter i, so the first body appears as
			// BodyEad[0] or BodyEDD[0] in error locations.
			NodeList bodyList = (NodeList)xpath.evaluate(nodeBaseLocation, v, XPathConstants.NODESET);
			// Getting date
			string dateStr = (string)xpath.evaluate(dateLocation, v, XPathConstants.STRING);
			// The header date is parsed with the pattern yyyy-MM-dd and serves as the reference
			// date for every product lookup in the loop below.
			Date date = new SimpleDateFormat("yyyy-MM-dd").parse(dateStr);
			for (int i = 0; i < bodyList.getLength(); i++)
			{
				/***********************************************************************************
				 * Check 1: Product exists and is current
				 ***********************************************************************************/
				Node bodyNode = bodyList.item(i);
				string productCode = (string)xpath.evaluate("ExciseProductCode", bodyNode, XPathConstants.STRING);

				// Getting product info:
				RefeProd prod = refDataHelper.getRefeProd(productCode, date);
				SemanticError error;
				if (prod == null)
				{
					error = new SemanticError();
					error.setRuleName("C049");
					error.setErrorCode(SemanticErrorCode.INEXISTENT_ENTITY);
					error.setValueLocation(nodeBaseLocation + "[" + i + "]/ExciseProductCode");
					error.setFoundValue(productCode);
					error.Message = string.Format(ErrorMessage.InexistentProduct, productCode);
					MessageWrapper.AddResult(error);
				}

				/***********************************************************************************
				 * Check 2: If product requires density and density bool is true or not present
				 ***********************************************************************************/
				else if (productCode != "O100" && productCode != "N100")
				{
					// Codes O100 and N100 skip the density check entirely. For other found
					// products, only the presence of the Density element is tested, not its value.
					bool densityPresent = (bool)xpath.evaluate("Density", bodyNode, XPathConstants.BOOLEAN);

					// A density flag of 0 forbids Density, and any other value requires it. For
					// example, a flag of 1 with no Density element yields a MISSING error at the
					// body's Density location.
					if (prod.getDensityApplic().intValue() == 0)
					{
						if (densityPresent)
						{
							error = new SemanticError();
							error.setRuleName("C049");
							error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
							error.setValueLocation(nodeBaseLocation + "[" + i + "]/Density");
							error.Message = string.Format(ErrorMessage.UnsupportedFieldForProduct, "Gęstość", productCode);
							MessageWrapper.AddResult(error);
						}
					}
					else
					{
						if (!densityPresent)
						{
							error = new SemanticError();
							error.setRuleName("C049");
							error.setErrorCode(SemanticErrorCode.MISSING);
							error.setValueLocation(nodeBaseLocation + "[" + i + "]/Density");
							error.Message = string.Format(ErrorMessage.RequiredFieldForProduct, "Gęstość", productCode);
							MessageWrapper.AddResult(error);
						}
					}
				}
			}
		}

		/// <summary>
		/// Checks that ReferenceRequest appears exactly when RequestType is 2. Type 2 without it
		/// gives MISSING, and any other type with it gives NOT_SUPPORTED_HERE.
		/// </summary>
		internal void RuleC050()
		{
			/*
			 * Pole Wypełnienie wniosku dla EZD musi być uzupełnione, jeżeli w polu Rodzaj żądania ma wartość równą 2, a
			 * musi być puste w przeciwnym przypadku
			 */
			XmlDocument v = Context.Message;
			MessageType messageType = Context.MessageType;
			XPath xpath = taxPathFactory.newXpath();
			string requestTypeLocation = "/IE701/Body/CommonRequest/Attributes/RequestType";
			string referenceRequestLocation = "/IE701/Body/CommonRequest/ReferenceRequest";
			Node requestType = (Node)xpath.evaluate(requestTypeLocation, v, XPathConstants.NODE);
			// RequestType is read through its node, so it must be present. The comparison below is
			// an exact string match against "2".
			string requestTypeValue = requestType.getTextContent();
			// A BOOLEAN evaluation of a node path is true when at least one matching node exists,
			// whatever its content.
			bool referenceRequestExists = (bool)xpath.evaluate(referenceRequestLocation, v, XPathConstants.BOOLEAN);
			if (requestTypeValue.Equals("2"))
			{
				if (!referenceRequestExists)
				{
					SemanticError error = new SemanticError();
					error.setRuleName("C050");
					error.setErrorCode(SemanticErrorCode.MISSING);
					error.setValueLocation(referenceRequestLocation);
					MessageWrapper.AddResult(error);
				}
			}
			else
			{
				// Exists
				if (referenceRequestExists)
				{
					SemanticError error = new SemanticError();
					error.setRuleName("C050");
					error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
					error.setValueLocation(referenceRequestLocation);
					MessageWrapper.AddResult(error);
				}
			}
		}

		/// <summary>
		/// Same pattern as RuleC050, applied to ReferenceSynchronisation: it is required for
		/// RequestType 2 or 5 and forbidden for every other value.
		/// </summary>
		internal void RuleC051()
		{
			/*
			 * Pole Synchronizacja dla EZD musi być uzupełnione, jeżeli w polu Rodzaj żądania ma wartość równą 2 lub 5, a
			 * musi być puste w przeciwnym przypadku
			 */
			XmlDocument v = Context.Message;
			MessageType messageType = Context.MessageType;
			XPath xpath = taxPathFactory.newXpath();
			string requestTypeLocation = "/IE701/Body/CommonRequest/Attributes/RequestType";
			string synchronisationLocation = "/IE701/Body/CommonRequest/ReferenceSynchronisation";
			Node requestType = (Node)xpath.evaluate(requestTypeLocation, v, XPathConstants.NODE);
			string requestTypeValue = requestType.getTextContent();
			bool synchronisationExists = (bool)xpath.evaluate(synchronisationLocation, v, XPathConstants.BOOLEAN);
			// Either code 2 or 5 makes synchronisation mandatory; as in the other request-type
			// rules, only the element's presence is checked.
			if (requestTypeValue.Equals("2") || requestTypeValue.Equals("5"))
			{
				if (!synchronisationExists)
				{
					SemanticError error = new SemanticError();
					error.setRuleName("C051");
					error.setErrorCode(SemanticErrorCode.MISSING);
					error.setValueLocation(synchronisationLocation);
					MessageWrapper.AddResult(error);
				}
			}
			else
			{
				// Exists
				if (synchronisationExists)
				{
					SemanticError error = new SemanticError();
					error.setRuleName("C051");
					error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
					error.setValueLocation(synchronisationLocation);
					MessageWrapper.AddResult(error);
				}
			}
		}

		/// <summary>
		/// Same pattern for EadListRequest, which is required only when RequestType is 6 and
		/// forbidden otherwise. Errors from this rule carry only a code and a location, with no
		/// message text.
		/// </summary>
		internal void RuleC052()
		{
			/*
			 * Pole Lista EZD dla EZD musi być uzupełnione, jeżeli w polu Rodzaj żądania ma wartość równą 6, a musi być
			 * puste w przeciwnym przypadku
			 */
			XmlDocument v = Context.Message;
			MessageType messageType = Context.MessageType;
			XPath xpath = taxPathFactory.newXpath();
			string requestTypeLocation = "/IE701/Body/CommonRequest/Attributes/RequestType";
			string listaEZDLocation = "/IE701/Body/CommonRequest/EadListRequest";
			Node requestType = (Node)xpath.evaluate(requestTypeLocation, v, XPathConstants.NODE);
			string requestTypeValue = requestType.getTextContent();
			bool listaEZDExists = (bool)xpath.evaluate(listaEZDLocation, v, XPathConstants.BOOLEAN);
			if (requestTypeValue.Equals("6"))
			{
				if (!listaEZDExists)
				{
					SemanticError error = new SemanticError();
					error.setRuleName("C052");
					error.setErrorCode(SemanticErrorCode.MISSING);
					error.setValueLocation(listaEZDLocation);
					MessageWrapper.AddResult(error);
				}
			}
			else
			{
				// Exists
				if (listaEZDExists)
				{
					SemanticError error = new SemanticError();
					error.setRuleName("C052");
					error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
					error.setValueLocation(listaEZDLocation);
					MessageWrapper.AddResult(error);
				}
			}
		}

		/// <summary>
		/// SubmitterType 1 requires ConsignorTrader and forbids ConsigneeTrader; every other value
		/// flips both requirements. The two traders are checked independently, so one message can
		/// produce two errors.
		/// </summary>
		internal void RuleC063()
		{
			/*
			 * Występowanie jednego z pól: "Podmiot składający", pole Czas złożenia. Zgodnie z pkt 5.29 tabela 36 Rozdz 5
			 * cz B Zał 1 do POT.pdf Jeśli "Podmiot składający" wyrażony jest na Przeznaczeniu, to: "Podmiot składający"
			 * musi być wpisany , Odbiorca musi być nie wpisany (nie tylko pusty). Jeśli "Podmiot składający" wyrażony jest
			 * na Wysyłce, to Odbiorca musi być wpisany, Podmiot składający musi być nie wpisany (nie tylko pusty).
			 */
			XmlDocument v = Context.Message;
			MessageType messageType = Context.MessageType;
			XPath xpath = taxPathFactory.newXpath();
			string traderTypeLocation = "/IE871/Body/ExplanationOnReasonForShortage/Attributes/SubmitterType";
			string consignorLocation = "/IE871/Body/ExplanationOnReasonForShortage/ConsignorTrader";
			string consigneeLocation = "/IE871/Body/ExplanationOnReasonForShortage/ConsigneeTrader";
			bool consignorPresent = (bool)xpath.evaluate(consignorLocation, v, XPathConstants.BOOLEAN);
			bool consigneePresent = (bool)xpath.evaluate(consigneeLocation, v, XPathConstants.BOOLEAN);
			// A STRING evaluation of a missing node yields an empty string, so an absent
			// SubmitterType falls into the else branch.
			string submitterTypeCode = (string)xpath.evaluate(traderTypeLocation, v, XPathConstants.STRING);
			if (submitterTypeCode == "1")
			{
				if (!consignorPresent)
				{
					SemanticError error = new SemanticError();
					error.setRuleName("C063");
					error.setErrorCode(SemanticErrorCode.MISSING);
					error.setValueLocation(consignorLocation);
					MessageWrapper.AddResult(error);
				}
				if (consigneePresent)
				{
					SemanticError error = new SemanticError();
					error.setRuleName("C063");
					error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
					error.setValueLocation(consigneeLocation);
					MessageWrapper.AddResult(error);
				}
			}
			else
			{
				if (consignorPresent)
				{
					SemanticError error = new SemanticError();
					error.setRuleName("C063");
					error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
					error.setValueLocation(consignorLocation);
					MessageWrapper.AddResult(error);
				}
				if (!consigneePresent)
				{
					SemanticError error = new SemanticError();
					error.setRuleName("C063");
					error.setErrorCode(SemanticErrorCode.MISSING);
					error.setValueLocation(consigneeLocation);
					MessageWrapper.AddResult(error);
				}
			}
		}

		/// <summary>
		/// When SequenceNumber is 1, the header's DateAndTimeOfUpdateValidation must equal the
		/// movement's DateAndTimeOfValidationOfEad as text. The movement value is reported as
		/// expected and the header value as found.
		/// </summary>
		internal void RuleC066()
		{
			/*
			 * Data i czas uwzględnienia walidacji danych e-AD (Attribute/DateTime) z IE801 musi posiadać tę samą wartość
			 * atrybutu DateTime, co data i czas aktualizacji walidacji dokumentu e-AD (atrybut/DateTime) w IE815 (tylko
			 * walidowane części dokumentu e-AD), kiedy Sekwencja = 1;
			 */
			XmlDocument v = Context.Message;
			MessageType messageType = Context.MessageType;
			XPath xpath = taxPathFactory.newXpath();
			string sequenceLocation = "/IE801/Body/EADContainer/HeaderEad/SequenceNumber";
			string ie815DateLocation = "/IE801/Body/EADContainer/HeaderEad/DateAndTimeOfUpdateValidation";
			string dateLocation = "/IE801/Body/EADContainer/ExciseMovementEad/DateAndTimeOfValidationOfEad";
			// All three nodes are read through getTextContent before the sequence test, so each
			// must be present even when the sequence is not 1.
			Node result = (Node)xpath.evaluate(sequenceLocation, v, XPathConstants.NODE);
			string sequenceValue = result.getTextContent();
			result = (Node)xpath.evaluate(ie815DateLocation, v, XPathConstants.NODE);
			string dateIE815Value = result.getTextContent();
			result = (Node)xpath.evaluate(dateLocation, v, XPathConstants.NODE);
			string dateValue = result.getTextContent();
			if (sequenceValue.Equals("1"))
			{
				// The comparison is an exact string match, so the same instant written with
				// different precision or offset counts as a mismatch.
				if (!dateIE815Value.Equals(dateValue))
				{
					SemanticError error = new SemanticError();
					error.setRuleName("C066");
					error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
					error.setExpectedValue(dateValue);
					error.setFoundValue(dateIE815Value);
					error.setValueLocation(ie815DateLocation);
					MessageWrapper.AddResult(error);
				}
			}
		}

		/// <summary>
		/// Runs only when StatisticsPeriod exists. If ConcernedQuarter is present, nothing more is
		/// checked; otherwise StatisticsStartDate and StatisticsEndDate are each required and
		/// reported separately.
		/// </summary>
		internal void RuleC069()
		{
			/*
			 * Dla pola Statystyka podanej dla zapytania inny niż lista, jeżeli Statystyka (StatisticsPeriod) występuje we
			 * wniosku (&lt;IE701&gt;/Body/CommonRequest/StatisticsPeriod exists, tak jak wyróżniono to w pkt. 2.2.4), to
			 * obowiązkowe jest wystąpienie jednego z poniżej (RequestType != [6]). (o ile nie zaznaczono, pola trzeba
			 * rozumieć zgodnie z poniższą konwencją nazewnictwa w ramach zbioru tekstowego reguł biznesowych:
			 * nazwa_pola.podrzędne_pole):
			 * (kwartał wniosku: StatisticsPeriod.ConcernedQuarter) (data początkowa: StatisticsPeriod.StatisticsStartDate)
			 * (data końcowa: StatisticsPeriod.StatisticsEndDate)
			 */
			XmlDocument v = Context.Message;
			MessageType messageType = Context.MessageType;
			XPath xpath = taxPathFactory.newXpath();
			string statisticsLocation = "/IE701/Body/CommonRequest/StatisticsPeriod";
			bool statisticsExists = (bool)xpath.evaluate(statisticsLocation, v, XPathConstants.BOOLEAN);
			if (!statisticsExists)
			{
				return;
			}
			string concernedQuarterLocation = "/IE701/Body/CommonRequest/StatisticsPeriod/ConcernedQuarter";
			string startDateLocation = "/IE701/Body/CommonRequest/StatisticsPeriod/StatisticsStartDate";
			string endDateLocation = "/IE701/Body/CommonRequest/StatisticsPeriod/StatisticsEndDate";
			// statisticsExists is reused here to hold whether ConcernedQuarter exists, so the test
			// below concerns the quarter, not the period.
			statisticsExists = (bool)xpath.evaluate(concernedQuarterLocation, v, XPathConstants.BOOLEAN);
			bool startDateExists = (bool)xpath.evaluate(startDateLocation, v, XPathConstants.BOOLEAN);
			bool endDateExists = (bool)xpath.evaluate(endDateLocation, v, XPathConstants.BOOLEAN);
			if (!statisticsExists)
			{
				SemanticError error;
				if (!startDateExists)
				{
					error = new SemanticError();
					error.setRuleName("C069");
					error.setErrorCode(SemanticErrorCode.MISSING);
					error.setValueLocation(startDateLocation);
					MessageWrapper.AddResult(error);
				}
				if (!endDateExists)
				{
					error = new SemanticError();
					error.setRuleName("C069");
					error.setErrorCode(SemanticErrorCode.MISSING);
					error.setValueLocation(endDateLocation);
					MessageWrapper.AddResult(error);
				}
			}
		}

		/// <summary>
		/// For each Package under each body, resolves KindOfPackages against packaging reference
		/// data valid on the preparation date. It then checks NumberOfPackages against that
		/// packaging's countable flag.
		/// </summary>
		internal void RuleC073()
		{
			/*
			 * Dla typu opakowania można podać liczbę opakowań, tylko jeżeli jest to "liczone" (Countable). Rodzaj
			 * opakowania musi istnieć i musi być wersją bieżącą na określony dzień. Dzień dla e-AD, IE801 –
			 * DateOfPreparation; dla e-SAD, jak ustalona data podróży
			 */
			XmlDocument v = Context.Message;
			MessageType messageType = Context.MessageType;
			XPath xpath = taxPathFactory.newXpath();
			string sequenceLocation = "";
			string dateLocation = "";
			// Same message-type mapping as RuleC049, except that PL814 has no branch here, so its
			// paths remain empty.
			if (messageType.Equals(MessageType.IE801))
			{
				dateLocation = "/IE801/Header/DateOfPreparation";
				sequenceLocation = "/IE801/Body/EADContainer/BodyEad";
			}
			else
			{
				// PL
				if (messageType.Equals(MessageType.PL815))
				{
					dateLocation = "/PL815/Header/DateOfPreparation";
					sequenceLocation = "/PL815/Body/SubmittedDraftOfEAD/BodyEad";
				}
				else if (messageType.Equals(MessageType.PL825))
				{
					dateLocation = "/PL825/Header/DateOfPreparation";
					sequenceLocation = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad/BodyEad";
				}
				else
				{
					// DD
					if (messageType.Equals(MessageType.DD815))
					{
						dateLocation = "/DD815/Header/DateOfPreparation";
						sequenceLocation = "/DD815/Body/SubmittedDraftOfEDD/BodyEDD";
					}
					else if (messageType.Equals(MessageType.DD815B))
					{
						dateLocation = "/DD815B/Header/DateOfPreparation";
						sequenceLocation = "/DD815B/Body/SubmittedDraftOfEDD/BodyEDD";
					}
				}
			}
			string dateStr = (string)xpath.evaluate(dateLocation, v, XPathConstants.STRING);
			Date date = new SimpleDateFormat("yyyy-MM-dd").parse(dateStr);
			NodeList bodyList = (NodeList)xpath.evaluate(sequenceLocation, v, XPathConstants.NODESET);
			for (int bodyCounter = 0; bodyCounter < bodyList.getLength(); bodyCounter++)
			{
				Node node = bodyList.item(bodyCounter);
				string packagePath = "Package";
				NodeList packages = (NodeList)xpath.evaluate(packagePath, node, XPathConstants.NODESET);
				for (int packageCounter = 0; packageCounter < packages.getLength(); packageCounter++)
				{
					Node packageNode = packages.item(packageCounter);
					string kindOfPackagesPath = "KindOfPackages";
					// KindOfPackages is read through its node, so every Package must contain it.
					Node kindOfPackageNode = (Node)xpath.evaluate(kindOfPackagesPath, packageNode, XPathConstants.NODE);
					string kindOfPackage = kindOfPackageNode.getTextContent();
					RefePackaging packaging = refDataHelper.getRefePackaging(kindOfPackage, date);
					// countable is only read in the else branch, after it is overwritten from the
					// found packaging; a failed lookup skips the NumberOfPackages check for that
					// package.
					bool countable = true;
					if (packaging == null)
					{
						SemanticError error = new SemanticError();
						error.setRuleName("C073");
						error.setErrorCode(SemanticErrorCode.INEXISTENT_ENTITY);
						// The location combines the zero-based body and package counters. For
						// example, the second package of the first body gives
						// BodyEad[0]/Package[1]/KindOfPackages.
						error.setValueLocation(sequenceLocation + "[" + (bodyCounter) + "]/" + packagePath + "[" + (packageCounter) + "]/" +
											kindOfPackagesPath);
						error.Message = string.Format("Rodzaj opakowania '{0}' nie istnieje.", kindOfPackage);
						MessageWrapper.AddResult(error);
					}
					else
					{
						countable = packaging.CountableFlag();
						string numberOfPackagesPath = "NumberOfPackages";
						bool numberOfPackagesExists = (bool)xpath.evaluate(numberOfPackagesPath, packageNode, XPathConstants.BOOLEAN);
						// Countable packaging needs NumberOfPackages, and non-countable packaging
						// must not have it; the other two combinations pass without an error.
						if (countable && !numberOfPackagesExists)
						{
							SemanticError error = new SemanticError();
							error.setRuleName("C073");
							error.setErrorCode(SemanticErrorCode.MISSING);
							error.setValueLocation(sequenceLocation + "[" + (bodyCounter) + "]/" + packagePath + "[" + (packageCounter) + "]/" +
												numberOfPackagesPath);
							error.Message =
								string.Format("Rodzaj opakowania '{0}' wymaga uzupełnienia pola 'Liczba opakowań'.", kindOfPackage);
							MessageWrapper.AddResult(error);
						}
						else if (!countable && numberOfPackagesExists)
						{
							SemanticError error = new SemanticError();
							error.setRuleName("C073");
							error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
							error.setValueLocation(sequenceLocation + "[" + (bodyCounter) + "]/" + packagePath + "[" + (packageCounter) + "]/" +
												numberOfPackagesPath);
							error.Message =
								string.Format("Rodzaj opakowania '{0}' nie może posiadać uzupełnionego pola 'Liczba opakowań'.",
									kindOfPackage);
							MessageWrapper.AddResult(error);
						}
					}
				}
			}
		}

		/// <summary>
		/// Decides, for the message's DeliveryPlaceTrader, whether Traderid must or must not
		/// appear, based on a destination type code. The code is normally read from the same
		/// message; for IE818 and PL818 it comes from the related message, and for IE821 from the
		/// context's movements. IE821 and PL825 are handled per list item and return early, while
		/// the remaining types fall through to the single check at the end.
		/// </summary>
		internal void RuleC074()
		{
			/*
			 * Odbiorca jest uzupełniony w komunikatach e-AD dla pólInny odbiorca, inny, Odbiorca spoza UE (pole na
			 * ekranie: Lokalizacja szczegóły), tylko wtedy, gdy typ przeznaczenia ma wartość „1”. Odbiorca nie może być
			 * podany w komunikatach e, dla których typ przeznaczenia ma wartość „4”
			 * Rules concerning IE801, IE813, IE818, IE821, PL815, PL814, PL818, PL825
			 */
			XmlDocument v = Context.Message;
			// relatedMessage defaults to the message itself, so for IE801, IE813, PL815 and PL814
			// the destination type is read from the same document as the trader.
			XmlDocument relatedMessage = Context.Message;
			MessageType messageType = Context.MessageType;
			XPath xpath = taxPathFactory.newXpath();
			string destinationTypePath = "";
			string deliveryPlaceTraderPath = "";
			string deliveryPlaceTraderIdPath = "";
			string destinationTypeValue = null;
			if (messageType.Equals(MessageType.IE801))
			{
				destinationTypePath = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
				deliveryPlaceTraderPath = "/IE801/Body/EADContainer/DeliveryPlaceTrader";
				deliveryPlaceTraderIdPath = "/IE801/Body/EADContainer/DeliveryPlaceTrader/Traderid";
			}
			else
			{
				if (messageType.Equals(MessageType.IE813))
				{
					destinationTypePath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DestinationTypeCode";
					deliveryPlaceTraderPath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader";
					deliveryPlaceTraderIdPath = "/IE813/Body/ChangeOfDestination/DestinationChanged/DeliveryPlaceTrader/Traderid";
				}
				else if (messageType.Equals(MessageType.PL815))
				{
					destinationTypePath = "/PL815/Body/SubmittedDraftOfEAD/HeaderEad/DestinationTypeCode";
					deliveryPlaceTraderPath = "/PL815/Body/SubmittedDraftOfEAD/DeliveryPlaceTrader";
					deliveryPlaceTraderIdPath = "/PL815/Body/SubmittedDraftOfEAD/DeliveryPlaceTrader/Traderid";
				}
				else if (messageType.Equals(MessageType.PL814))
				{
					destinationTypePath = "/PL814/Body/SubmittedDraftOfDelivery/HeaderEad/DestinationTypeCode";
					deliveryPlaceTraderPath = "/PL814/Body/SubmittedDraftOfDelivery/DeliveryPlaceTrader";
					deliveryPlaceTraderIdPath = "/PL814/Body/SubmittedDraftOfDelivery/DeliveryPlaceTrader/Traderid";
				}
				else if (messageType.Equals(MessageType.IE818) || messageType.Equals(MessageType.PL818))
				{
					// IE818 and PL818 are skipped entirely unless related-message validation is
					// enabled, because their destination type is read from the related message.
					if (!Context.ValidateWithRelatedMessageAndMovement)
					{
						return;
					}
					relatedMessage = Context.RelatedMessage;

					// The destination path points into an IE801 and is later evaluated against
					// relatedMessage, while the trader paths are evaluated against the current
					// message.
					destinationTypePath = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
					deliveryPlaceTraderPath = messageType.Equals(MessageType.IE818)
						? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/DeliveryPlaceTrader"
						: "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/DeliveryPlaceTrader";
					deliveryPlaceTraderIdPath = messageType.Equals(MessageType.IE818)
						? "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/DeliveryPlaceTrader/Traderid"
						: "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/DeliveryPlaceTrader/Traderid";
				}
				else
				{
					if (messageType.Equals(MessageType.IE821))
					{
						// For IE821, the destination type of each list item comes from the
						// context's movements rather than from an XPath. The trader paths assigned
						// here are replaced inside the loop.
						relatedMessage = Context.RelatedMessage;

						destinationTypePath = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
						deliveryPlaceTraderPath = "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/DeliveryPlaceTrader";
						deliveryPlaceTraderIdPath =
							"/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/DeliveryPlaceTrader/Traderid";
						// This cast requires the context to be an IE821ValidationContext.
						// Movements is indexed in step with the EadListItem nodes, so item i uses
						// movement i.
						IE821ValidationContext ie821Context = (IE821ValidationContext)Context;
						string ie821Path = "/IE821/Body/ListOfEAD/EadListItem";
						NodeList bodyList = (NodeList)xpath.evaluate(ie821Path, v, XPathConstants.NODESET);
						for (int i = 0; i < bodyList.getLength(); i++)
						{
							/*
							 * This tries to get the destination type from the Context. Such approach made it easier to implement Rule C074
							 * checking destination types in
							 * the original form (which used names instead of IDs).
							 */
							destinationTypeValue = ie821Context.Movements[i].DestinationTypeCode;
							Node listItem = bodyList.item(i);

							// The paths become relative to the list item, and the relative
							// Traderid path is what is passed as the error location.
							deliveryPlaceTraderPath = "DeliveryPlaceTrader";
							deliveryPlaceTraderIdPath = "DeliveryPlaceTrader/Traderid";

							bool deliveryPlaceTraderExists =
								(bool)xpath.evaluate(deliveryPlaceTraderPath, listItem, XPathConstants.BOOLEAN);
							// Traderid is examined only when DeliveryPlaceTrader exists, so a
							// missing DeliveryPlaceTrader never raises C074, even for destination
							// type 1.
							if (deliveryPlaceTraderExists)
							{
								bool deliveryPlaceTraderIdExists =
									(bool)xpath.evaluate(deliveryPlaceTraderIdPath, listItem, XPathConstants.BOOLEAN);
								RuleC074Item(deliveryPlaceTraderIdPath, destinationTypeValue, deliveryPlaceTraderIdExists);
							}
						}
						return;
					}
					if (messageType.Equals(MessageType.PL825))
					{
						string ie825Path = "/PL825/Body/SubmittedDraftOfSplittingOperation/SplitDetailsEad";
						NodeList bodyList = (NodeList)xpath.evaluate(ie825Path, v, XPathConstants.NODESET);
						for (int i = 0; i < bodyList.getLength(); i++)
						{
							Node listItem = bodyList.item(i);
							// baseItemPath adds the zero-based item counter so that errors point
							// into the right SplitDetailsEad. For example, item 0 gives
							// SplitDetailsEad[0]/DeliveryPlaceTrader/Traderid.
							string baseItemPath = ie825Path + "[" + (i) + "]/";

							destinationTypePath = "DestinationChanged/DestinationTypeCode";
							deliveryPlaceTraderPath = "DeliveryPlaceTrader";
							deliveryPlaceTraderIdPath = "DeliveryPlaceTrader/Traderid";
							// Each split item carries its own destination type under
							// DestinationChanged, read relative to the item node.
							destinationTypeValue =
								(string)xpath.evaluate(destinationTypePath, listItem, XPathConstants.STRING);

							bool deliveryPlaceTraderExists =
								(bool)xpath.evaluate(deliveryPlaceTraderPath, listItem, XPathConstants.BOOLEAN);
							if (deliveryPlaceTraderExists)
							{
								bool deliveryPlaceTraderIdExists =
									(bool)xpath.evaluate(deliveryPlaceTraderIdPath, listItem, XPathConstants.BOOLEAN);
								RuleC074Item(baseItemPath + deliveryPlaceTraderIdPath, destinationTypeValue, deliveryPlaceTraderIdExists);
							}
						}
						return;
					}
				}
			}
			// This is the common path for the types not handled above. The destination type node
			// must exist in relatedMessage, while the trader is looked up in the current message.
			Node destinationTypeNode = (Node)xpath.evaluate(destinationTypePath, relatedMessage, XPathConstants.NODE);
			destinationTypeValue = destinationTypeNode.getTextContent();
			// targetExists gates the check in the same way as the per-item loops: without
			// DeliveryPlaceTrader, the destination type is read but not applied.
			bool targetExists = (bool)xpath.evaluate(deliveryPlaceTraderPath, v, XPathConstants.BOOLEAN);
			if (targetExists)
			{
				bool targetIdExists = (bool)xpath.evaluate(deliveryPlaceTraderIdPath, v, XPathConstants.BOOLEAN);
				RuleC074Item(deliveryPlaceTraderIdPath, destinationTypeValue, targetIdExists);
			}
		}

		/// <summary>
		/// Applies the destination-type rule to one trader. Type 1 requires Traderid (MISSING if
		/// absent), and type 4 forbids it (NOT_SUPPORTED_HERE if present); any other code,
		/// including an empty string, produces no error. value must not be null, since Equals is
		/// called on it.
		/// </summary>
		private void RuleC074Item(string targetIdPath, string value, bool targetIdExists)
		{
			SemanticError error;
			if (value.Equals("1"))
			{
				if (!targetIdExists)
				{
					error = new SemanticError();
					error.setRuleName("C074");
					error.setErrorCode(SemanticErrorCode.MISSING);
					error.setValueLocation(targetIdPath);
					MessageWrapper.AddResult(error);
				}
			}
			else if (value.Equals("4"))
			{
				if (targetIdExists)
				{
					error = new SemanticError();
					error.setRuleName("C074");
					error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
					error.setValueLocation(targetIdPath);
					MessageWrapper.AddResult(error);
				}
			}
		}
	}
}
