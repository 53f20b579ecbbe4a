namespace Gallatro.Emcs.Common.MessagesModel.Business.DD704 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public enum ErrorCodes {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Błąd zajęcia zabezpieczenia")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Błąd zajęcia zabezpieczenia")]
        Blad_zajeciaZabezpieczenia = 1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Negatywny wynik kontroli")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Negatywny wynik kontroli")]
        NegatywnyWynikKontroli = 2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Zbyt duże różnice w ilości wyrobów")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Zbyt duże różnice w ilości wyrobów")]
        ZbytDuzeRozniceWilosciWyrobow = 3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Nieprawidłowy LRN")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Nieprawidłowy LRN")]
        NieprawidlowyLRN = 4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Nadawca komunikatu nie jest uprawniony do jego wysyłki")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Nadawca komunikatu nie jest uprawniony do jego wysyłki")]
        SenderAccessDenied = 6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Brak elementu/wartości")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Brak elementu/wartości")]
        BrakElementuWartosci = 7,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Nieznany LRN")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Nieznany LRN")]
        NieznanyLRN = 8,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Brak interfejsu komunikacyjnego dla Odbierającego")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Brak interfejsu komunikacyjnego dla Odbierającego")]
        OdbierajacyNiePosiadaInterfejsu = 9,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Timer został wygaszony")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Timer został wygaszony")]
        TimerWygaszony = 10,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Zarejestrowano zmianę odbiorcy")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Zarejestrowano zmianę odbiorcy")]
        ObiorcaZmieniony = 11,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Niezarejestrowano raportu")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Niezarejestrowano raportu")]
        RaportNiezarejestrowany = 13,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Inny")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Inny")]
        Other = 0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Niepoprawna (kod) wartość")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Niepoprawna (kod) wartość")]
        IncorrectCodeValue = 12,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Nie obsługiwany w danej pozycji")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Nie obsługiwany w danej pozycji")]
        NotSupportedInThisPosition = 15,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("26")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Wykryto powtórzenie")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wykryto powtórzenie")]
        DuplicateDetected = 26,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("90")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Nieznane ARC")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Nieznane ARC")]
        UnknownARC = 90,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("93")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Nieprawidłowy ARC")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Nieprawidłowy ARC")]
        InvalidARC = 93,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("91")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Powtórzony LRN")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Powtórzony LRN")]
        DuplicateLRN = 91,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("92")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Komunikat niezgodny z kolejnością")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Komunikat niezgodny z kolejnością")]
        MessageOutOfSequence = 92,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("94")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Nieprawidłowy Follow Up")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Nieprawidłowy Follow Up")]
        InvalidFoolowUpCorrelationID = 94,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("95")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Nieznany Follow Up Correlation ID")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Nieznany Follow Up Correlation ID")]
        UnknownFoolowUpCorrelationID = 95,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("96")]
        [PentaHub.EnumUtils.Attributes.EnumStringAttribute("Wymagana gwarancja dotycząca przemieszczenia dla wyrobów bez zerowej stawki akcyzowej.")]
        [PentaHub.EnumUtils.Attributes.DescriptionAttribute("Wymagana gwarancja dotycząca przemieszczenia dla wyrobów bez zerowej stawki akcyzowej.")]
        MovementGuaranteeRequired = 96,
    }
}
