/*
 * Lists and adds the severities of one observation definition. InitView keeps the definition
 * reference and passes its inspection type key to the base, so m_SetupKey is the type, and both
 * Rows and AddSeverity narrow to the kept observation code.
 */
using System.Collections;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Lists and adds the severities of the observation definition it opens on.</summary>
    public abstract class AssetServiceInspTypeObsSevInfoApplet : AssetSetupApplet
    {
        protected abstract string m_MON_SERVINSPTYPEOBSEV { get; }

        private ObservationDefinitionRef m_Observation = new ObservationDefinitionRef();

        protected override string SetupView { get { return "ServiceInspTypeObsSevInfo.ascx"; } }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            CompList.Add(m_MON_SERVINSPTYPEOBSEV, "ObsSev");
            return result;
        }

        public override Result InitView(object definition)
        {
            // This is a direct cast, so any other argument throws InvalidCastException; a null
            // passes the cast, but the next line then dereferences it.
            m_Observation = (ObservationDefinitionRef)definition;
            return base.InitView(m_Observation.InspectionType.InspectionType);
        }

        protected override IEnumerable Rows
        {
            get
            {
                // The children of the inspection type are further filtered by the observation
                // code, so severities of other observations of the same type are left out.
                return ((ChildCollection)CompList.GetByID("ObsSeverity")).LoadOf(m_SetupKey, new IDOperativeByCommonID("AssetManagement.FleetMgmt", ".ObservationDefinitionKey.ObservationCode", m_Observation.ObservationCode));
            }
        }

        public Result AddSeverity()
        {
            ServiceInspectionTypeObSeverity severity = (ServiceInspectionTypeObSeverity)CompList.GetByID("ObsSev");
            severity.ObservationDefinitionKey.InspectionType.InspectionType = m_SetupKey;
            severity.ObservationDefinitionKey.ObservationCode = m_Observation.ObservationCode;
            return AddNew("ObsSev", m_MON_SERVINSPTYPEOBSEV);
        }
    }
}
