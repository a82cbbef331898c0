/*
 * Declares the delegate signatures for hooks that pass a TagGenerator_E2 object together with a
 * purchasing or vendor record buffer, grouped into copy-to hooks and create-relations hooks.
 */
namespace Dynamics.AX.Application
{
    public sealed partial class TagGenerator_Purch_E2_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Every delegate here returns void, so a subscribed handler can only act through the two
        /// arguments it receives or through other state.
        /// </summary>
        public delegate void copyToPurchReqTable(TagGenerator_E2 _obj, PurchReqTable _purchReqTable);

        public delegate void copyToPurchLine(TagGenerator_E2 _obj, PurchLine PurchLine);

        public delegate void copyToPurchTable(TagGenerator_E2 _obj, PurchTable PurchTable);

        /// <summary>
        /// The create-relations delegates cover requisition, purchase order, invoice and packing
        /// slip records, at both header and line level.
        /// </summary>
        public delegate void createPurchReqLineRelations( TagGenerator_E2 _obj, PurchReqLine _purchReqLine);

        public delegate void createPurchReqTableRelations( TagGenerator_E2 _obj, PurchReqTable _purchReqTable);

        public delegate void createPurchLineRelations(TagGenerator_E2 _obj, PurchLine _PurchLine);

        public delegate void createPurchTableRelations(TagGenerator_E2 _obj, PurchTable _purchTable);

        public delegate void createVendInvoiceLineRelations(TagGenerator_E2 _obj, VendInvoiceInfoLine _vendInvoiceInfoLine);

        public delegate void createVendInvoiceTableRelations(TagGenerator_E2 _obj, VendInvoiceInfoTable _vendInvoiceInfoTable);

        public delegate void createVendPackingSlipTransRelations(TagGenerator_E2 _obj, VendPackingSlipTrans _vendPackingSlipTrans);

        public delegate void createVendPackSlipJourRelations(TagGenerator_E2 _obj, VendPackingSlipJour _vendPackingSlipJour);

        /// <summary>
        /// This copy-to delegate and the three after it name their record parameter as a new
        /// buffer.
        /// </summary>
        public delegate void copyToVendPackingSlipTrans(TagGenerator_E2 _obj, VendPackingSlipTrans _vendPackingSlipTransNew);

        public delegate void copyToVendPackingSlipJour(TagGenerator_E2 _obj, VendPackingSlipJour PackingSlipJourNew);

        public delegate void copyToVendInvoiceLine(TagGenerator_E2 _obj, VendInvoiceInfoLine _vendInvoiceInfoLineNew);

        public delegate void copyToVendInvoiceTable(TagGenerator_E2 _obj, VendInvoiceInfoTable _vendInvoiceInfoTableNew);

        /// <summary>
        /// This is the only delegate that takes a VendTrans record.
        /// </summary>
        public delegate void copyToVendTrans(TagGenerator_E2 _obj, VendTrans _vendTrans);
    }
}
