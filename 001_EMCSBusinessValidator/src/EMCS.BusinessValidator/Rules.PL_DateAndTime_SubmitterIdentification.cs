/*
 * Semantic date and identity checks on excise movement messages, each run as a parameterless rule
 * method of the partial Rules class. Every rule reads the message and its type from Context, picks
 * an XPath for that message type, and evaluates it with a fresh XPath object from taxPathFactory.
 * Violations are reported by building a SemanticError and passing it to MessageWrapper.AddResult,
 * never by a return value. Several rules compare against the stored movement in Context.Movement
 * or the associated IE801/DD801 in Context.RelatedMessage, and return early without reporting when
 * the movement is null or Context.ValidateWithRelatedMessageAndMovement is false. Most error texts
 * come from WebMessage keys, with placeholders such as $DateOfDispatch filled by string
 * replacement after lookup.
 */
using System;
using EMCS.BusinessValidator.Types;
using EMCS.BusinessValidator.Utils;
using System.Xml;

using EMCS.BusinessValidator.Context;



using EMCS;



namespace EMCS.BusinessValidator
{
	/// <summary>
    /// Klasa rules zawiera metody walidacyjne
    /// </summary>
	public partial class Rules
	{
		/// <summary>
		/// Checks the transhipment time against the present, the movement's dispatch time and its
		/// expected arrival, stopping at the first failure so at most one error is added.
		/// Transhipment must lie strictly after now and strictly after dispatch, and its calendar
		/// day must not be later than the day of dispatch plus Context.Movement.JourneyTimeSpan.
		/// </summary>
		internal void RulePL_DateAndTimeOfTranshipment()
		{
			// Dispatch time and journey span come from the stored movement, so without one there
			// is nothing to compare and the rule reports nothing.
			if (Context.Movement == null)
			{
				return;
			}
			XmlDocument message = Context.Message;
			MessageType mType = Context.MessageType;

			XPath xpath = taxPathFactory.newXpath();
			String dateAndTimeOfTranshipmentPath = "";


			// PL812 reads the element directly; PL825 first runs a boolean existence test and ends
			// quietly when the element is absent.
			if (mType.Equals(MessageType.PL812))
			{
				// PL812 - Align_Tools_PL812.pl.xml
				dateAndTimeOfTranshipmentPath = "/PL812/Body/TranshipmentOfProducts/TranshipmentDetails/DateAndTimeOfTranshipment";
			}
			else if (mType.Equals(MessageType.PL825))
			{
				// PL825 - Align_Tools_PL825.pl.xml
				dateAndTimeOfTranshipmentPath = "/PL825/Body/SubmittedDraftOfSplittingOperation/TranshipmentDetails/DateAndTimeOfTranshipment";
                bool exists = (bool)xpath.evaluate(dateAndTimeOfTranshipmentPath, message, XPathConstants.BOOLEAN);
                if (!exists)
                {
                    return;
                }
			}
		

			string stringdateAndTimeOfTranshipment = (string)xpath.evaluate(dateAndTimeOfTranshipmentPath, message, XPathConstants.STRING);
			// DateTime.Parse throws FormatException on text it cannot read, which ends the rule
			// with an exception instead of a SemanticError.
			DateTime dateAndTimeOfTranshipment = DateTime.Parse(stringdateAndTimeOfTranshipment);

			DateTime dateAndTimeOfDispatch = Context.Movement.DateAndTimieOfDispatch;
			// Expected arrival is dispatch plus the movement's journey span; only its date part is
			// used in the last branch.
			DateTime exepectedDateOfArrival = dateAndTimeOfDispatch.Add(Context.Movement.JourneyTimeSpan);

			DateTime today = DateTime.Now;
			// A transhipment at or before the present moment is reported first, with message
			// variant 1; an exactly equal time also fails because the test is <=.
			if (dateAndTimeOfTranshipment <= today)
			{
				SemanticError error = new SemanticError();
				error.setRuleName("PL_DateAndTimeOfTranshipment");
				error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
				error.setValueLocation(dateAndTimeOfTranshipmentPath);
				error.setFoundValue(stringdateAndTimeOfTranshipment);

				string msg1 = new WebMessage().GetWebMessage("PL812_PL_DateAndTimeOfTranshipment_INCORRECT_CODE_VALUE_1", error.ExpectedValue, error.FoundValue, error.Path);
				error.Message = String.Format(msg1);

				MessageWrapper.AddResult(error);
				return;
			}
			else if (dateAndTimeOfTranshipment <= dateAndTimeOfDispatch)
			{

				// Reached only when the transhipment is in the future but not after dispatch;
				// variant 3 gets the dispatch time substituted for $DateOfDispatch.
				SemanticError error = new SemanticError();
				error.setRuleName("PL_DateAndTimeOfTranshipment");
				error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
				error.setValueLocation(dateAndTimeOfTranshipmentPath);
				error.setFoundValue(stringdateAndTimeOfTranshipment);

				string msg3 = String.Format(new WebMessage().GetWebMessage("PL812_PL_DateAndTimeOfTranshipment_INCORRECT_CODE_VALUE_3", error.ExpectedValue, error.FoundValue, error.Path));
				// FFFFFFF prints up to seven fractional-second digits, DateTime's tick resolution,
				// and drops trailing zeros.
				msg3 = msg3.Replace("$DateOfDispatch", dateAndTimeOfDispatch.ToString(@"yyyy-MM-ddTHH:mm:ss.FFFFFFF"));

				error.Message = msg3;

				MessageWrapper.AddResult(error);
				return;
			}
			else
			{

				// Only calendar days are compared: with dispatch at 22:00 on day D and a journey
				// span of 30 hours, expected arrival is 04:00 on D+2, so a transhipment at 23:00
				// on D+2 passes while one at 00:10 on D+3 is reported.
				DateTime t = exepectedDateOfArrival.Date;
				DateTime tt = dateAndTimeOfTranshipment.Date;
				if (tt > t)
				{
					SemanticError error = new SemanticError();
					error.setRuleName("PL_DateAndTimeOfTranshipment");
					error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
					error.setValueLocation(dateAndTimeOfTranshipmentPath);
					error.setFoundValue(stringdateAndTimeOfTranshipment);

					string msg2 = String.Format(new WebMessage().GetWebMessage("PL812_PL_DateAndTimeOfTranshipment_INCORRECT_CODE_VALUE_2", error.ExpectedValue, error.FoundValue, error.Path));
					// The placeholder receives the expected-arrival date without a time, matching
					// the day-level comparison.
					msg2 = msg2.Replace("$DateOfDelivery", t.ToString(@"yyyy-MM-dd"));
					error.Message = msg2;
					MessageWrapper.AddResult(error);
				}

			}
		}


       
        /// <summary>
        /// Checks the delivery time of a DD817 or PL817 against the movement's dispatch time and
        /// the present: delivery must be strictly after dispatch and not later than now. The
        /// dispatch check returns on failure, so at most one error is added.
        /// </summary>
        internal void RulePL_DateAndTimeOfDelivery()
        {
			if (Context.Movement == null)
			{
				return;
			}

            XmlDocument message = Context.Message;
            MessageType mType = Context.MessageType;

            XPath xpath = taxPathFactory.newXpath();
			String dateAndTimeOfDeliveryPath;
			// Any message type other than DD817 is read at the PL817 path.
			if (mType.Equals(MessageType.DD817)) {
				// DD817 - Align_Tools_DD817.pl.xml
				dateAndTimeOfDeliveryPath = "/DD817/Body/DeliveryNotificationForDeliveryDocument/DeliveryNotification/DateAndTimeOfDelivery";
			} else {
				// PL817 - Align_Tools_PL817.pl.xml
				 dateAndTimeOfDeliveryPath = "/PL817/Body/DeliveryNotificationForExciseMovement/DeliveryNotification/DateAndTimeOfDelivery";
			}
			
			String stringdateAndTimeOfDelivery = (string)xpath.evaluate(dateAndTimeOfDeliveryPath, message, XPathConstants.STRING);

			// Parsing happens before any check, so unreadable delivery text ends the rule with an
			// exception.
			DateTime dateAndTimeOfDelivery = DateTime.Parse(stringdateAndTimeOfDelivery);
			DateTime dateAndTimeOfDispatch = Context.Movement.DateAndTimieOfDispatch;


			// Equal timestamps fail: a delivery at exactly the dispatch time is reported with
			// variant 1.
			if (dateAndTimeOfDelivery <= dateAndTimeOfDispatch)
			{
				SemanticError error = new SemanticError();
				error.setRuleName("PL_DateAndTimeOfDelivery");
				error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
				error.setValueLocation(dateAndTimeOfDeliveryPath);
				error.setFoundValue(stringdateAndTimeOfDelivery);

				string msg1 = String.Format(new WebMessage().GetWebMessage("PL817_PL_DateAndTimeOfDelivery_DateAndTimeOfDelivery_INCORRECT_CODE_VALUE_1", error.ExpectedValue, error.FoundValue, error.Path));
                // $DataWyslki is replaced by the dispatch timestamp in both variants, with
                // trailing zero fractional digits dropped.
                msg1 = msg1.Replace("$DataWyslki", dateAndTimeOfDispatch.ToString(@"yyyy-MM-ddTHH:mm:ss.FFFFFFF"));
                error.Message = msg1;

				MessageWrapper.AddResult(error);
				return;
			}

			DateTime today = DateTime.Now;
			// A delivery equal to the current moment passes; only strictly future times are
			// reported with variant 2.
			if (dateAndTimeOfDelivery > today)
			{
				SemanticError error = new SemanticError();
				error.setRuleName("PL_DateAndTimeOfDelivery");
				error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
				error.setValueLocation(dateAndTimeOfDeliveryPath);
				error.setFoundValue(stringdateAndTimeOfDelivery);

				string msg1 = String.Format(new WebMessage().GetWebMessage("PL817_PL_DateAndTimeOfDelivery_DateAndTimeOfDelivery_INCORRECT_CODE_VALUE_2", error.ExpectedValue, error.FoundValue, error.Path));
                msg1 = msg1.Replace("$DataWyslki", dateAndTimeOfDispatch.ToString(@"yyyy-MM-ddTHH:mm:ss.FFFFFFF"));
                error.Message = msg1;

				MessageWrapper.AddResult(error);
				return;
			}



        }


        /// <summary>
        /// For IE818, PL818 and DD818 reports of receipt, ties each body entry's
        /// UnsatisfactoryReason to the global conclusion: a conclusion other than 1 or 21 requires
        /// the element in every body entry, while 1 or 21 forbids it. Other message types leave the
        /// paths empty and nothing is checked. One error is added per offending entry, so several
        /// can result from one message.
        /// </summary>
        internal void RulePL_UnsatifactoryReasonRequired()
        {


            XmlDocument message = Context.Message;
            MessageType mType = Context.MessageType;

            XPath xpath = taxPathFactory.newXpath();

            String consignorConsigneeMainAccompanyingDocumentPath = "";
			String globalConclusionOfReceiptPath = "";
            String bodyReportOfReceiptExportPath = "";

            

            if(mType.Equals(MessageType.IE818))
            {
                consignorConsigneeMainAccompanyingDocumentPath = "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/BodyReportOfReceiptExport";
				globalConclusionOfReceiptPath = "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/ReportOfReceiptExport/GlobalConclusionOfReceipt";
                // The trailing '[' lets the loop append a 1-based XPath position followed by ']'.
                bodyReportOfReceiptExportPath = "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/BodyReportOfReceiptExport[";
            }
            else if (mType.Equals(MessageType.PL818))
            {
                consignorConsigneeMainAccompanyingDocumentPath = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/BodyReportOfReceiptExport";
                globalConclusionOfReceiptPath = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptExport/GlobalConclusionOfReceipt";
                bodyReportOfReceiptExportPath = "/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/BodyReportOfReceiptExport[";
            }
            else if (mType.Equals(MessageType.DD818))
            {
                consignorConsigneeMainAccompanyingDocumentPath = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyReportOfReceipt";
                globalConclusionOfReceiptPath = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/ReportOfReceipt/GlobalConclusionOfReceipt";
                bodyReportOfReceiptExportPath = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/BodyReportOfReceipt[";
            }


            // Same three types as the path selection above, so the empty paths are never
            // evaluated.
            if (mType.Equals(MessageType.IE818) || mType.Equals(MessageType.PL818) || mType.Equals(MessageType.DD818))
            {
                String globalConclusionOfReceipt = (string)xpath.evaluate(globalConclusionOfReceiptPath, message, XPathConstants.STRING);
               
                // Only the count of matched body entries is used; each entry is then addressed
                // again by its position.
                NodeList nodeList = (NodeList)xpath.evaluate(consignorConsigneeMainAccompanyingDocumentPath, message, XPathConstants.NODESET);
                for (int i = 0; i < nodeList.Count; i++)
                {



                    // XPath positions start at 1, hence i + 1: for the second entry of an IE818
                    // this asks whether .../BodyReportOfReceiptExport[2]/UnsatisfactoryReason
                    // exists.
                    bool unsatisfactoryReasonExist = (bool)xpath.evaluate(bodyReportOfReceiptExportPath + (i + 1) + "]/UnsatisfactoryReason", message, XPathConstants.BOOLEAN);
                   

                    //Jeżeli Wartość ogólnych wyników odbioru nie jest 1 oraz 21, wtedy musi występować element "Rodzaj zastrzeżenia" (UnsatisfactoryReason)
                    if (!globalConclusionOfReceipt.Equals("1") && !globalConclusionOfReceipt.Equals("21"))
                    {
                        // A missing reason under a conclusion other than 1 or 21 gives a MISSING
                        // error with a fixed Polish message; the conclusion is compared as an
                        // exact string, so '01' or ' 1' also count as other than 1.
                        if (!unsatisfactoryReasonExist)
                        {
                            SemanticError error = new SemanticError();
                            error.setRuleName("Rule_UnsatifactoryReasonRequired");
                            error.setErrorCode(SemanticErrorCode.MISSING);
                            error.setValueLocation(consignorConsigneeMainAccompanyingDocumentPath + "[" + i + "]/UnsatisfactoryReason");
                            error.Message = "Jeżeli wartość ogólnych wyników odbioru jest inna niż 1 i 21 (zob. pole 6b8b) to musi występować co najmniej jeden element 'Rodzaj zastrzeżeń'.";

                            MessageWrapper.AddResult(error);


                        }
                    }
                    else
                    {
                        //jeżeli jest, powinien zgłosić błąd
                        if (unsatisfactoryReasonExist)
                        {
                            // Under conclusion 1 or 21 a present reason is reported as
                            // NOT_SUPPORTED_HERE, with no message text set.
                            SemanticError error = new SemanticError();
                            error.setRuleName("Rule_UnsatifactoryReasonRequired");
                            error.setErrorCode(SemanticErrorCode.NOT_SUPPORTED_HERE);
                            error.setValueLocation(consignorConsigneeMainAccompanyingDocumentPath + "[" + i + "]/UnsatisfactoryReason");

                            MessageWrapper.AddResult(error);


                        }
                    }
                }
            }
        }

		/// <summary>
		/// Sprawdza pole 6.8b.
		/// Sprawdzenie odbywa się tylko wtedy, gdy wiadomość jest skojarzona.
		/// </summary>
		internal void RulePL_GlobalConclusionOfReceipt()

		{

			XmlDocument message = Context.Message;
			MessageType mType = Context.MessageType;

			XPath xpath = taxPathFactory.newXpath();
			if (!Context.ValidateWithRelatedMessageAndMovement)
			{
				// wiadomość nie jest skojarzona, lub nie znamy szczegółów skojarzenia (RelatedMessage)
				return;
			}

			// Any message type other than IE818 is read at the PL818 path.
			String globalConclusionOfReceiptPath = mType.Equals(MessageType.IE818) ?
				"/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/ReportOfReceiptExport/GlobalConclusionOfReceipt" :
				"/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptExport/GlobalConclusionOfReceipt";
			

			String globalConclusionOfReceipt = (string)xpath.evaluate(globalConclusionOfReceiptPath, message, XPathConstants.STRING);
			

			String relatedDestinationTypeCodePath = "/IE801/Body/EADContainer/HeaderEad/DestinationTypeCode";
			// DestinationTypeCode is taken from the related IE801 in Context.RelatedMessage, not
			// from the message being validated.
			String relatedDestinationTypeCode = (string)xpath.evaluate(relatedDestinationTypeCodePath, Context.RelatedMessage, XPathConstants.STRING);
			// Literal-first Equals returns false rather than throwing when the evaluated value is
			// null. Code 6 allows conclusions 21, 22 or 23; every other code, including an empty
			// one, allows 1 to 4, all compared as exact strings.
			if ("6".Equals(relatedDestinationTypeCode))
			{
				// exporter (case DestinationTypeCode = 6):
				if (!"21".Equals(globalConclusionOfReceipt) && !"22".Equals(globalConclusionOfReceipt) && !"23".Equals(globalConclusionOfReceipt))
				{
					// In both branches the error carries only the path and found value; no message
					// text is set.
					SemanticError error = new SemanticError();
					error.setRuleName("PL_GlobalConclusionOfReceipt");
					error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
					error.setValueLocation(globalConclusionOfReceiptPath);
					error.setFoundValue(globalConclusionOfReceipt);

					MessageWrapper.AddResult(error);
				}
			} else
			{
				// all cases, when it is not case 6):
				if (!"1".Equals(globalConclusionOfReceipt) && !"2".Equals(globalConclusionOfReceipt) && !"3".Equals(globalConclusionOfReceipt) && !"4".Equals(globalConclusionOfReceipt))
				{
					SemanticError error = new SemanticError();
					error.setRuleName("PL_GlobalConclusionOfReceipt");
					error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
					error.setValueLocation(globalConclusionOfReceiptPath);
					error.setFoundValue(globalConclusionOfReceipt);

					MessageWrapper.AddResult(error);
				}
			}


            
		}




        

		
		/// <summary>
		/// For an IE818 or PL818 associated with an IE801, checks DateOfArrivalOfExciseProducts: a
		/// dispatch date after arrival is reported with variant 1, otherwise an arrival after the
		/// present moment with variant 2, so at most one error is added. Both dates are parsed by
		/// SimpleDateFormat with the pattern yyyy-MM-dd.
		/// </summary>
		internal void RulePL_DateOfArrivalOfExciseProducts()
		{
            XmlDocument message = Context.Message;
            MessageType mType = Context.MessageType;

            XPath xpath = taxPathFactory.newXpath();

            // Any message type other than IE818 takes the PL818 path; choosing it before the
            // association check does not change the outcome.
            String dateOfArrivalOfExciseProductsPath = mType.Equals(MessageType.IE818) ? 
                "/IE818/Body/AcceptedOrRejectedReportOfReceiptExport/ReportOfReceiptExport/DateOfArrivalOfExciseProducts" :
				"/PL818/Body/AcceptedOrRejectedReportOfReceiptExportWithGuarantee/ReportOfReceiptExport/DateOfArrivalOfExciseProducts";
			if (!Context.ValidateWithRelatedMessageAndMovement)
			{
				// wiadomość nie jest skojarzona, lub nie znamy szczegółów skojarzenia (RelatedMessage)
				return;
			}
                
			Node dateOfArrivalOfExciseProductsNode = (Node)xpath.evaluate(dateOfArrivalOfExciseProductsPath, message, XPathConstants.NODE);
			// An absent arrival element skips the whole check without an error.
			if (dateOfArrivalOfExciseProductsNode != null)
			{
				String dateOfArrivalOfExciseProducts = dateOfArrivalOfExciseProductsNode.getTextContent();
				Date dateOfArrivalOfExciseProductsDate = new SimpleDateFormat("yyyy-MM-dd").parse(dateOfArrivalOfExciseProducts);

				String dateOfDispatchPath = "/IE801/Body/EADContainer/Ead/DateOfDispatch";
				// The dispatch date comes from the related IE801 and is substituted as read for
				// $DataWyslki in either message variant.
				String dateOfDispatch = (string)xpath.evaluate(dateOfDispatchPath, Context.RelatedMessage, XPathConstants.STRING);
				Date dateOfDispatchDate = new SimpleDateFormat("yyyy-MM-dd").parse(dateOfDispatch);

				// Same-day dispatch and arrival pass; only a dispatch date strictly after the
				// arrival date is reported.
				if (dateOfDispatchDate.after(dateOfArrivalOfExciseProductsDate))
				{
					SemanticError error = new SemanticError();
					error.setRuleName("PL_DateOfArrivalOfExciseProducts");
					error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
					error.setValueLocation(dateOfArrivalOfExciseProductsPath);
					error.setFoundValue(dateOfArrivalOfExciseProducts);

                    string msg1 = String.Format(new WebMessage().GetWebMessage("IE818_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE_1", error.ExpectedValue, error.FoundValue, error.Path));
                    msg1 = msg1.Replace("$DataWyslki", dateOfDispatch);
                    error.Message = msg1;

					MessageWrapper.AddResult(error);
				}
				else if (dateOfArrivalOfExciseProductsDate.after(new Date()))
				{
					// Reached only when dispatch is not after arrival; uses the same rule name,
					// path and found value as the first branch.
					SemanticError error = new SemanticError();
					error.setRuleName("PL_DateOfArrivalOfExciseProducts");
					error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
					error.setValueLocation(dateOfArrivalOfExciseProductsPath);
					error.setFoundValue(dateOfArrivalOfExciseProducts);

                    string msg1 = String.Format(new WebMessage().GetWebMessage("IE818_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE_2", error.ExpectedValue, error.FoundValue, error.Path));
                    msg1 = msg1.Replace("$DataWyslki", dateOfDispatch);
                    error.Message = msg1;

					MessageWrapper.AddResult(error);
				}
			}


        }

			
		/// <summary>
		/// DD818 counterpart of the previous rule, reading dispatch from a related DD801. It reuses
		/// the IE818 rule name and message keys, so its errors read the same as those of the IE818
		/// check.
		/// </summary>
		internal void RulePL_DateOfArrivalOfExciseProductsForDD()
		{
			XmlDocument message = Context.Message;
			MessageType mType = Context.MessageType;

			XPath xpath = taxPathFactory.newXpath();

			String dateOfArrivalOfExciseProductsPath = "";
			// Only DD818 sets the arrival path; for any other type it stays empty.
			if (mType.Equals(MessageType.DD818))
			{
				dateOfArrivalOfExciseProductsPath = "/DD818/Body/AcceptedOrRejectedReportOfReceipt/ReportOfReceipt/DateOfArrivalOfExciseProducts";
			}
			if (!Context.ValidateWithRelatedMessageAndMovement)
			{
				// wiadomość nie jest skojarzona, lub nie znamy szczegółów skojarzenia (RelatedMessage)
				return;
			}

			Node dateOfArrivalOfExciseProductsNode = (Node)xpath.evaluate(dateOfArrivalOfExciseProductsPath, message, XPathConstants.NODE);
			if (dateOfArrivalOfExciseProductsNode != null)
			{
				String dateOfArrivalOfExciseProducts = dateOfArrivalOfExciseProductsNode.getTextContent();
				Date dateOfArrivalOfExciseProductsDate = new SimpleDateFormat("yyyy-MM-dd").parse(dateOfArrivalOfExciseProducts);

				String relatedTransactiomTypePath = "";
				String relatedTransactiomHourPath = "";
				// Only a related DD801 sets the dispatch paths; other related types leave them
				// empty.
				if (Context.RelatedMessageType.Equals(MessageType.DD801)) {
					relatedTransactiomTypePath = "/DD801/Body/EDDContainer/EDD/DateOfDispatch";
					relatedTransactiomHourPath = "/DD801/Body/EDDContainer/EDD/TimeOfDispatch";
				}

				String dateOfDispatch = (string)xpath.evaluate(relatedTransactiomTypePath, Context.RelatedMessage, XPathConstants.STRING);
				Date dateOfDispatchDate = new SimpleDateFormat("yyyy-MM-dd").parse(dateOfDispatch);

				// Comparison and outcomes match the IE818 rule: dispatch after arrival gives
				// variant 1, otherwise a future arrival gives variant 2.
				if (dateOfDispatchDate.after(dateOfArrivalOfExciseProductsDate))
				{
					SemanticError error = new SemanticError();
					error.setRuleName("PL_DateOfArrivalOfExciseProducts");
					error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
					error.setValueLocation(dateOfArrivalOfExciseProductsPath);
					error.setFoundValue(dateOfArrivalOfExciseProducts);

					string msg1 = String.Format(new WebMessage().GetWebMessage("IE818_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE_1", error.ExpectedValue, error.FoundValue, error.Path));
                    msg1 = msg1.Replace("$DataWyslki", dateOfDispatch);
                    error.Message = msg1;

					MessageWrapper.AddResult(error);
				}
				else if (dateOfArrivalOfExciseProductsDate.after(new Date()))
				{
					SemanticError error = new SemanticError();
					error.setRuleName("PL_DateOfArrivalOfExciseProducts");
					error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
					error.setValueLocation(dateOfArrivalOfExciseProductsPath);
					error.setFoundValue(dateOfArrivalOfExciseProducts);

					string msg2 = String.Format(new WebMessage().GetWebMessage("IE818_PL_DateOfArrivalOfExciseProducts_DateOfArrivalOfExciseProducts_INCORRECT_CODE_VALUE_2", error.ExpectedValue, error.FoundValue, error.Path));
                    msg2 = msg2.Replace("$DataWyslki", dateOfDispatch);
                    error.Message = msg2;



					MessageWrapper.AddResult(error);
				}




			}

		}

		/// <summary>
		/// Checks that the submitter of an IE837 delay explanation is the party that SubmitterType
		/// names on the stored movement: type 1 expects the consignor excise number, type 2 the
		/// consignee trader id.
		/// </summary>
		internal void RulePL_SubmitterIdentification() {
			XmlDocument message = Context.Message;
			MessageType mType = Context.MessageType;

			XPath xpath = taxPathFactory.newXpath();

			String submitterIdentificationPath = "/IE837/Body/ExplanationOnDelayForDelivery/Attributes/SubmitterIdentification";

			String submitterIdentification = (string)xpath.evaluate(submitterIdentificationPath, message, XPathConstants.STRING);

			// Without a stored movement there is nothing to compare against, and the
			// identification read above goes unused.
			if(Context.Movement == null) {
				return;
			}

			String submitterTypePath = "/IE837/Body/ExplanationOnDelayForDelivery/Attributes/SubmitterType";
			String submitterType = (string)xpath.evaluate(submitterTypePath, message, XPathConstants.STRING);

			String expectedSubmitterIdentification = null;

			if (submitterType.Equals("1")) {
				expectedSubmitterIdentification = Context.Movement.ConsignorExciseNumber;
			} else if (submitterType.Equals("2")) {
				expectedSubmitterIdentification = Context.Movement.ConsigneeTraderId;
			} else {
				// Any other SubmitterType, including an empty one, throws a plain Exception
				// instead of adding a SemanticError, so the caller receives a failure rather than
				// a validation result.
				throw new Exception("Nieznany SubmitterType " + submitterType);
			}

			// Exact, case-sensitive comparison; a null expected value from the movement never
			// equals the read string, so it is reported.
			if (!submitterIdentification.Equals(expectedSubmitterIdentification)) {
				SemanticError error = new SemanticError();
				error.setRuleName("PL_SubmitterIdentification");
				error.setErrorCode(SemanticErrorCode.INCORRECT_CODE_VALUE);
				error.setValueLocation(submitterIdentificationPath);
				error.setFoundValue(submitterIdentification);
				// Unlike the date rules, this error carries the expected value and has no message
				// text.
				error.setExpectedValue(expectedSubmitterIdentification);

				MessageWrapper.AddResult(error);
			}


		}


    }
}
