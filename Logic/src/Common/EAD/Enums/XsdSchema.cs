/*
 * Names the e-AD schemas in the same order as the e-AD DocumentType but without PLMIPS, so numbers
 * match up to PL825 (32) and then differ: DocumentType 33 is PLMIPS, XsdSchema 33 is T2E. Convert
 * between them by name.
 */
namespace Common.EAD.Enums
{
    /// <summary>
    /// The e-AD schemas; each is embedded under its member name.
    /// </summary>
    public enum XsdSchema
    {
        CC704,
        E2T,
        IE704,
        IE706,
        IE801,
        IE802,
        IE803,
        IE806,
        IE807,
        IE808,
        IE810,
        IE813,
        IE815,
        IE818,
        IE819,
        IE825,
        IE829,
        IE837,
        IE839,
        IE840,
        IE871,
        IE881,
        IE905,
        PL704,
        PL705,
        PL803,
        PL809,
        PL812,
        PL814,
        PL815,
        PL817,
        PL818,
        PL825,
        T2E
    }
}
