/*
 * Lists the e-AD message and envelope types, each tagged with a Polish display label through the
 * Description attribute of the imported enums namespace, not System.ComponentModel. Members have
 * no explicit values, so each member's number is its position counted from zero: CC704 is 0, E2T
 * is 1 and IE801 is 4. Inserting or reordering members shifts every later number, which matters
 * wherever a value is stored or cast as an integer.
 */
using Gallatro.Emcs.Common.Common.Enums;

namespace Common.EAD.Enums
{
    /// <summary>
    /// The e-AD document types; the description is the label shown for a type.
    /// </summary>
    public enum DocumentType
    {
        [Description("Komunikat o odrzuceniu z domeny wspólnej")]
        CC704,

        /// <summary>
        /// E2T and T2E are labelled as envelopes, from the system to the trader and from the
        /// trader; the other members are labelled as single messages.
        /// </summary>
        [Description("Koperta komunikatu z systemu do podmiotu")]
        E2T,

        [Description("Komunikat o odrzuceniu")]
        IE704,

        [Description("Potwierdzenie przyjęcia komunikatu")]
        IE706,

        [Description("e-AD")]
        IE801,

        [Description("Przypomnienie o upływie terminu")]
        IE802,

        [Description("Powiadomienie o zmianie miejsca przeznaczenia lub podziale")]
        IE803,

        [Description("Przechwycenie przemieszczenia")]
        IE806,

        [Description("Przerwanie przemieszczenia")]
        IE807,

        [Description("Zakończenie przemieszczenia")]
        IE808,

        [Description("Anulowanie e-AD")]
        IE810,

        [Description("Zmiana miejsca przeznaczenia")]
        IE813,

        /// <summary>
        /// IE815 and PL814 share the label Projekt e-AD, so looking a type up by its label can
        /// match either one.
        /// </summary>
        [Description("Projekt e-AD")]
        IE815,

        [Description("Raport odbioru")]
        IE818,

        [Description("Ostrzeżenie lub odmowa przyjęcia e-AD")]
        IE819,

        [Description("Podział przesyłki")]
        IE825,

        [Description("Powiadomienie o wywozie")]
        IE829,

        [Description("Wyjaśnienie opóźnienia dostawy")]
        IE837,

        [Description("Odrzucenie lub anulowanie wywozu")]
        IE839,

        [Description("Wyniki kontroli")]
        IE840,

        [Description("Wyjaśnienie braków lub nadwyżek")]
        IE871,

        [Description("Ręczne zamknięcie przemieszczenia")]
        IE881,

        [Description("Powiadomienie o statusie przemieszczenia")]
        IE905,

        [Description("Komunikat o błędach")]
        PL704,

        [Description("Żądanie listy kodów")]
        PL705,

        [Description("Powiadomienie o przyjęciu dokumentu")]
        PL803,

        [Description("Anulowanie projektu raportu odbioru")]
        PL809,

        [Description("Projekt raportu odbioru")]
        PL812,

        [Description("Projekt e-AD")]
        PL814,

        [Description("Projekt e-AD/e-SAD")]
        PL815,

        [Description("Powiadomienie o dostarczeniu")]
        PL817,

        [Description("Raport odbioru lub wywozu z zabezpieczeniem")]
        PL818,

        [Description("Projekt podziału przesyłki")]
        PL825,

        [Description("Informacja o przemieszczeniu")]
        PLMIPS,

        /// <summary>
        /// T2E is last, at 34, after PLMIPS at 33; XsdSchema has no PLMIPS, so its T2E is 33
        /// instead.
        /// </summary>
        [Description("Koperta komunikatu od podmiotu")]
        T2E
    }
}
