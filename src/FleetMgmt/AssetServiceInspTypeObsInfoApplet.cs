/*
 * Lists the observation definitions of an inspection type and adds to them. Opening a row loads
 * that definition by its key and hands the detail pop-up a reference built from the definition's
 * code and the current inspection type key.
 */
using System.Collections;
using Welririx.Core;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Lists and adds the observation definitions of an inspection type; a row opens m_APP_SERVDETAILPOP on it.</summary>
    public abstract class AssetServiceInspTypeObsInfoApplet : AssetSetupApplet
    {
        /// <summary>
        /// These are the ids under which the list collection and the pending definition sit in
        /// CompList.
        /// </summary>
        protected const string m_CL_SERVINSPTYPEOBS = "InspTypeObsList";
        protected const string m_CL_OBSERVATION = "InspTypeObs";

        protected abstract string m_MON_SERVINSPTYPEOBS { get; }
        protected abstract string m_APP_SERVDETAILPOP { get; }

        protected override string SetupView { get { return "ServiceInspTypeObsInfo.ascx"; } }

        protected override IEnumerable Rows { get { return ((ChildCollection)CompList.GetByID(m_CL_SERVINSPTYPEOBS)).LoadOf(m_SetupKey); } }

        public Result AddObservation()
        {
            ((ServiceInspectionTypeObservation)CompList.GetByID(m_CL_OBSERVATION)).InspectionType.InspectionType = m_SetupKey;
            return AddNew(m_CL_OBSERVATION, m_MON_SERVINSPTYPEOBS);
        }

        public Result OpenObservation(params object[] keys)
        {
            ServiceInspectionTypeObservation observation = (ServiceInspectionTypeObservation)NewComponent(m_MON_SERVINSPTYPEOBS);
            observation.ObservationKey = Converter.CastToInt(keys[0]);
            Result result = observation.LoadByKey();
            // The pop-up gets a code-and-type reference, not the loaded component, and the type
            // comes from m_SetupKey rather than from the loaded row.
            ObservationDefinitionRef definition = new ObservationDefinitionRef { ObservationCode = observation.ObservationCode };
            definition.InspectionType.InspectionType = m_SetupKey;
            return result + OpenApplet(m_APP_SERVDETAILPOP, definition);
        }
    }
}
