/*
 * Gathers the field labels as Polish compile-time constants. Because they are const, their text is
 * copied at compile time into every assembly that uses them, so changing a label needs those
 * assemblies rebuilt.
 */
namespace Logic.ESAD
{
    /// <summary>
    /// The Polish field labels of an e-SAD product line (BodyEadType), shown in its validation
    /// messages.
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// Each value is plain display text and callers refer only to the constant name, so a label
        /// can be reworded without changing the callers' source.
        /// </summary>
        public const string FieldBodyRecordUniqueReference = "Numer identyfikacyjny pozycji towarowej";
        public const string FieldExciseProduct = "Kod wyrobu akcyzowego";
        public const string FieldCnCode = "Kod CN";
        public const string FieldQuantity = "Ilość";
        public const string FieldAdditionalQuantity = "Ilość w dodatkowej jednostce miary";
        public const string FieldGrossMass = "Masa brutto";
        public const string FieldNetMass = "Masa netto";
        public const string FieldAlcoholicStrength = "Rzeczywista moc alkoholu";
        public const string FieldDegreePlato = "Stopień Plato";
        public const string FieldDensity = "Gęstość";
        public const string FieldTaxStamps = "Znaki akcyzy";
        /// <summary>
        /// These two fuel-oil labels differ only in the colour word, red against blue, as their
        /// constant names do.
        /// </summary>
        public const string FieldNotColouredRedAndMarkedFuelOils = "Oleje opałowe niepodlegające barwieniu na czerwono i oznaczeniu";
        public const string FieldNotColouredBlueAndMarkedFuelOils = "Oleje opałowe niepodlegające barwieniu na niebiesko i oznaczeniu";
        public const string FieldBiofuelContentMeetsQualityRequirements = "Biokomponenty oraz paliwo spełniające wymagania jakościowe";
        public const string FieldFuelType = "Rodzaj paliwa";
        public const string FieldMaxRetailPrice = "Maksymalna cena detaliczna";
    }
}
