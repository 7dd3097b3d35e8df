namespace Common.ESAD.Enums
{
    /// <summary>
    /// The e-SAD schemas; each is embedded under its member name.
    /// </summary>
    public enum XsdSchema
    {
        EAD801,
        EAD802,
        EAD803,
        EAD804,
        EAD805,
        EAD806,
        EAD807,
        EAD808,
        EAD809,
        EAD810,
        EAD811,
        EAD813,
        EAD815,
        EAD816,
        EAD817,
        EAD818,
        EAD819,
        EAD837,
        EAD871,
        EAD905,
        EAD938
    }
}
