/*
 * Overrides the base launch hook to create a MoveMtlRequestEntry transaction and then the form
 * that takes it, storing both in the inherited lTrans and lForm fields.
 */
using System.Windows.Forms;


using System.Resources;




using System.Security.Policy;

using Ice.Lib.Framework;

using Ice.Lib.ExtendedProps;


using Ice.Core;




using Ice.Lib.Searches;

using Ice.Lib;


using Ice;






using Erp.UI;

using Erp.Adapters;



using Erp;

namespace Ice.Lib.App {
    using Ice.Lib.Framework;

    using Ice.Lib;

    public class Launch : EpiBaseLaunch {

        protected override void InitializeLaunch() {
            // Created first because the form on the next line is given this transaction when it is
            // constructed.
            lTrans = new Erp.UI.App.MoveMtlRequestEntry.Transaction(this);
            lForm = new Erp.UI.App.MoveMtlRequestEntry.MoveMtlRequestForm(lTrans);
        }
    }
}
