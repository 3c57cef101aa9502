using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>
    /// Adds a required check to an inspection type: a check of the list opens in m_APP_SERVDETAILPOP,
    /// and the check chosen there becomes a required check of the type.
    /// </summary>
    public abstract class AssetCreateServiceTypeDetailApplet : AssetSetupApplet
    {
        protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
        protected abstract string m_APP_SERVDETAILPOP { get; }

        protected override string SetupView { get { return "CreateServiceTypeDetail.ascx"; } }

        protected override IEnumerable Rows
        {
            get
            {
                ComponentCollection checks = new ComponentCollection(CompList.GetByID("ServiceInspDetail").GetType());
                checks.Load();
                return checks;
            }
        }

        /// <summary>A new link of the check with this key to the type.</summary>
        private ServiceInspectionTypeDetail NewLink(int detailKey)
        {
            ServiceInspectionTypeDetail link = (ServiceInspectionTypeDetail)NewComponent(m_MON_SERVINSPTYPEDETAIL);
            link.InspectionType.InspectionType = m_SetupKey;
            link.DetailKey = detailKey;
            return link;
        }

        /// <summary>Opens the check with this key in the pop-up, as a check of the type.</summary>
        public Result OpenCheck(params object[] keys)
        {
            return OpenApplet(m_APP_SERVDETAILPOP, NewLink(Converter.CastToInt(keys[0])));
        }

        /// <summary>Requires the check that the pop-up chose, and goes back.</summary>
        public Result OnCheckChosen(params object[] popup)
        {
            ServiceInspectionDetail check = ((AssetServiceDetailPopApplet)popup[0]).Check;
            ServiceInspectionTypeDetail link = NewLink(check.DetailKey);
            link.Description = check.Description;
            return link.Save() + CloseModalView(false);
        }
    }
}
