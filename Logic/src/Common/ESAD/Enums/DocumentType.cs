/*
 * Lists the e-SAD message types with Polish display labels from the imported Description
 * attribute. It shares member names with the e-AD DocumentType but not numbers, since each enum
 * counts from zero by position: IE813 is 2 here and 11 there. Convert between the two by name,
 * never by casting.
 */
using Gallatro.Emcs.Common.Common.Enums;

namespace Common.ESAD.Enums
{
    /// <summary>
    /// The e-SAD document types; the description is the label shown for a type.
    /// </summary>
    public enum DocumentType
    {
        /// <summary>
        /// Here IE801 is labelled e-AD/e-SAD and IE819 names both documents, unlike the e-AD-only
        /// labels of the other enum.
        /// </summary>
        [Description("e-AD/e-SAD")]
        IE801,

        [Description("Powiadomienie o zmianie miejsca przeznaczenia lub podziale")]
        IE803,

        [Description("Zmiana miejsca przeznaczenia")]
        IE813,

        [Description("Raport odbioru")]
        IE818,

        [Description("Ostrzeżenie lub odmowa przyjęcia e-AD/e-SAD")]
        IE819,

        [Description("Powiadomienie o wywozie")]
        IE829,

        [Description("Wyjaśnienie opóźnienia dostawy")]
        IE837,

        [Description("Odrzucenie lub anulowanie wywozu")]
        IE839,

        [Description("Powiadomienie o statusie")]
        IE865,

        [Description("Wyjaśnienie braków lub nadwyżek")]
        IE871,

        [Description("Powiadomienie o zdarzeniu")]
        IE874,

        [Description("Powiadomienie o wyniku kontroli")]
        IE8C4,

        [Description("Odpowiedź na wniosek")]
        IE8C5,

        [Description("Powiadomienie o statusie przemieszczenia")]
        IE905,

        [Description("Powiadomienie o zmianie")]
        IE917,

        [Description("Powiadomienie o przekierowaniu")]
        IE925,

        [Description("Powiadomienie o rozliczeniu")]
        IE938,

        [Description("Żądanie listy kodów")]
        PL705,

        [Description("Projekt e-AD/e-SAD")]
        PL815,

        /// <summary>
        /// PL815 and PL815LTY are separate members with different labels; the suffix is part of the
        /// name, so parsing by name must match it exactly.
        /// </summary>
        [Description("Projekt e-SAD")]
        PL815LTY,

        [Description("Zabezpieczenie przemieszczenia")]
        PL816,

        [Description("Powiadomienie o dostarczeniu")]
        PL817,

        [Description("Raport odbioru lub wywozu z zabezpieczeniem")]
        PL818,

        [Description("Informacja o przemieszczeniu")]
        PLMIPS
    }
}
