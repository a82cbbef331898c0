/*
 * Checks that the add-on's attachment form part joins the purchase order form only when a passed
 * licence result is cached. The licensed case calls Licensed() before opening the form, and the
 * unlicensed case expects no part.
 */
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    /// <summary>After start-up the host's events reach the add-on.</summary>
    public class StartTests : HostTest
    {
        [Fact]
        public void LicensedPurchaseOrderFormGetsTheAttachmentPart()
        {
            Licensed();
            var order = Insert(new PurchTable(), ("PurchId", "P001"), ("OrderAccount", "V001"));

            FormRun form = HostForms.Open("PurchTable", null, order);

            Assert.NotNull(HostForms.Part(form, "DragDropFormPart_E2"));
        }

        [Fact]
        public void UnlicensedPurchaseOrderFormGetsNoPart()
        {
            // Licensed() is not called here, so the licence check finds no cached result.
            var order = Insert(new PurchTable(), ("PurchId", "P001"));

            FormRun form = HostForms.Open("PurchTable", null, order);

            Assert.Null(HostForms.Part(form, "DragDropFormPart_E2"));
        }
    }
}
