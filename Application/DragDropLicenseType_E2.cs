namespace Dynamics.AX.Application
{
    /// <summary>
    /// Licence level of the add-on, as DragDropParameters_E2.getFunc works it out from the licence
    /// string (None, Blocked, Full, Basic, Trial, Warning). DragDropFeatureTable_E2.getFunc maps the
    /// same licence codes under other names (Demo, Disabled, Advanced, Basic, StandardExpired,
    /// SmallCount), and some gates test names whose comment or context shows the level they mean;
    /// those names stand for that level. The other names the gates test are levels of their own,
    /// which getFunc does not return.
    /// </summary>
    public enum DragDropLicenseType_E2
    {
        None = 0,
        Blocked = 1,
        Full = 2,
        Basic = 3,
        Trial = 4,
        Warning = 5,

        // The feature table's names for the same licence codes (3699, 5454, 98765, 56789, other).
        Demo = None,
        Disabled = Blocked,
        Advanced = Full,
        StandardExpired = Trial,
        SmallCount = Warning,

        // "Controls show only at the full Function license level".
        Function = Full,
        // Gates the document type selection, which the form part shows only for a Full licence.
        Ent = Full,
        TrialLicense = Trial,

        Notes = 6,
        All = 7,
        ReleasedProductFile = 8,
        Enterprise = 9,
        Extra = 10,
        Standard = 11,
        Select = 12,
        Professional = 13,
        Free = 14,
        Premium = 15,
        Rental = 16,
        Remove_E2 = 17,
        LimitedClean_E2 = 18,
        FullClean_E2 = 19,
        DragDrop = 20,
        DragDropBlock10 = 21,
        DragDropBlock30 = 22,
        DragDropPerpetual = 23,
        DragDrop_D365 = 24
    }
}
