/*
 * Copies the total computed by the generator onto the purchase record's TotalTaxValueE2 field.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
    {
        public static void copyToPurchTable(TagGenerator_E2 @this, PurchTable _purchTable)
        {
            // Only the passed record's field is set here; it is not saved.
            _purchTable.TotalTaxValueE2=@this.calculateTotalAmount();
        }
    }
}
