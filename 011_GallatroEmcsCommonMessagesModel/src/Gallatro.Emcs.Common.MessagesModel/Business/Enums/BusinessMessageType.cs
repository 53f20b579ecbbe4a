namespace Gallatro.Emcs.Common.MessagesModel.Business.Enums {
    /// <summary>
    /// Numbers do not follow declaration order or the message code, so never renumber a member.
    /// Values 0 to 25 are all taken; the next free value is 26.
    /// </summary>
    public enum BusinessMessageType {
        /// <summary>
        /// None = 0 is what an unset field of this enum holds.
        /// </summary>
        None = 0,
        /// <summary>
        ///     Wiadomość e-DD
        /// </summary>
        IE801 = 1,
        /// <summary>
        ///     Odpowiedź na e-DD
        /// </summary>
        IE802 = 2,
        /// <summary>
        ///     Zmiana miejsca przeznaczenia (wiadomość otrzymana przez pierwotnego odbiorcę)
        /// </summary>
        IE803 = 3,
        /// <summary>
        /// IE807 = 18 sits between IE803 = 3 and IE810 = 4. Declaration order says nothing about
        /// the numeric value.
        /// </summary>
        IE807 = 18,
        /// <summary>
        ///     Wiadomość anulowania e-DD
        /// </summary>
        IE810 = 4,
        /// <summary>
        ///     Zmiana miejsca przeznaczenia (wiadomość wysłana do nowego odbiorcy)
        /// </summary>
        IE813 = 5,
        /// <summary>
        ///     Raport odbioru
        /// </summary>
        IE818 = 6,
        /// <summary>
        ///     Powiadomienie (artykuł 21)
        /// </summary>
        IE819 = 19,
        /// <summary>
        ///     Wiadomość zwolnienia akcyzy (IE918) e-DD
        /// </summary>
        IE829 = 7,
        /// <summary>
        ///     Zarządzenie kontroli
        /// </summary>
        IE837 = 8,
        /// <summary>
        ///     Wiadomość odrzucenia akcyzy (IE918) e-DD
        /// </summary>
        IE839 = 9,
        /// <summary>
        ///     Wyniki kontroli
        /// </summary>
        IE840 = 22,
        /// <summary>
        ///     Potwierdzenie alertu
        /// </summary>
        IE871 = 23,
        /// <summary>
        ///     Wiadomość manualnego zamknięcia e-DD
        /// </summary>
        IE905 = 17,
        PL704 = 10,
        /// <summary>
        ///     Dodanie lub aktualizacja profilu podatnika
        /// </summary>
        PL705 = 11,
        /// <summary>
        ///     Kontrola zawiadomienia o przyjęciu profilu
        /// </summary>
        PL716 = 12,
        /// <summary>
        ///     Dodanie lub aktualizacja profilu zarejestrowanego znaczka podatkowego
        /// </summary>
        PL733 = 13,
        PL809 = 20,
        /// <summary>
        ///     Wiadomość o zgodnościach zawartości pomiędzy systemami w formacie SEED
        /// </summary>
        PL812 = 21,
        PL814 = 14,
        PL815 = 15,
        PL817 = 16,
        /// <summary>
        /// PL818 = 24 and IE818 = 6 are separate members despite the shared number.
        /// </summary>
        PL818 = 24,
        /// <summary>
        ///     Wniosek o wydanie pozwolenia do odprawy eksportowej
        /// </summary>
        PZ = 25
    }
}
