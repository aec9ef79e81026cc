using System.Windows.Forms;


using System.Resources;




using System.Security.Policy;

using Ice.Lib.Framework;

using Ice.Lib.ExtendedProps;

using Ice.Lib.Customization;

using Ice.Core;

using Ice.UI.FormFunctions;

using Ice.Adapters;

using Ice.BO;

using Ice.Lib.Searches;

using Ice.Lib;

using Ice.Contracts;

using Ice;

using Ice.Common;

using Ice.Lib.DynamicQuery;

using Ice.BAQDesigner;

using Ice.Tablesets;

using Erp.UI.Extenders;

using Erp.UI;

using Erp.Adapters;

using Erp.BO;

using Erp.Tablesets;

using Erp;

namespace Ice.Lib.App {
    using Ice.Lib.Framework;

    using Ice.Lib;

    public class Launch : EpiBaseLaunch {

        protected override void InitializeLaunch() {
            lTrans = new Erp.UI.App.MoveMtlRequestEntry.Transaction(this);
            lForm = new Erp.UI.App.MoveMtlRequestEntry.MoveMtlRequestForm(lTrans);
        }
    }
}
