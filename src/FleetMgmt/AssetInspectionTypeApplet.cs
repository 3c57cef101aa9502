/*
 * Setup hub for inspection types. The chosen type and the chosen observation live in the component
 * list under "ServiceInspType" and "ServInspTypeObs", and every method reads and writes them
 * there. ChooseType sets the type key, puts a fresh observation component in place and reloads.
 * InitialLoad reloads the type, lists all types and lists the type's observations. OpenTab refuses
 * every tab but tpTypes until a type is chosen, and passes each tab applet the type key, the
 * observation key or an ObservationDefinitionRef.
 */
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>
    /// The hub of the inspection type setup: it lists the inspection types of its kind and the
    /// observations of the type chosen, and its tabs open the applets that it names for them.
    /// </summary>
    public abstract class AssetInspectionTypeApplet : AssetSetupApplet
    {
        protected abstract int m_AssetType { get; }
        protected abstract string m_MON_SERVINSPTYPEOBS { get; }
        protected abstract string m_MON_SERVINSPTYPESEV { get; }
        protected abstract string m_MON_SERVINSPTYPE { get; }
        protected abstract string m_MON_SERVINSPTYPENDX { get; }
        protected abstract string m_APP_SERVINSPINFO { get; }
        protected abstract string m_APP_SERVINSPTYPEINFO { get; }
        protected abstract string m_APP_SERVINSPTYPENDXINFO { get; }
        protected abstract string m_APP_SERVINSPTYPEDETAIL { get; }
        protected abstract string m_APP_SERVINSPTYPEOBSINFO { get; }
        protected abstract string m_APP_SERVINSPTYPEOBSDETAIL { get; }
        protected abstract string m_APP_SERVINSPTYPESEVINFO { get; }
        protected abstract string m_APP_SERVINSPTYPECOMPINFO { get; }

        protected override string SetupView { get { return "InspectionTypes.ascx"; } }

        /// <summary>
        /// Both properties look the component up on each access, so a key set through them stays in
        /// the component list between requests.
        /// </summary>
        private ServiceInspectionType Type { get { return (ServiceInspectionType)CompList.GetByID("ServiceInspType"); } }
        private ServiceInspectionTypeObservation Observation { get { return (ServiceInspectionTypeObservation)CompList.GetByID("ServInspTypeObs"); } }

        protected override IEnumerable Rows
        {
            get
            {
                ComponentCollection types = new ComponentCollection(NewComponent(m_MON_SERVINSPTYPE).GetType());
                types.Load();
                return types;
            }
        }

        /// <summary>Lists the types, and the type chosen (as a tab applet may have changed it) with its observations.</summary>
        protected override Result InitialLoad(string id)
        {
            // The type is loaded first, so the observation grid is filled for the key just set;
            // the three results are combined with +.
            return Type.LoadByKey() + base.InitialLoad(id) + this.FillGrid("gdObservations", this.LoadChildren(m_MON_SERVINSPTYPEOBS + "Collection", Type.InspectionType));
        }

        public Result ChooseType(params object[] keys)
        {
            Type.InspectionType = Converter.CastToInt(keys[0]);
            // A fresh component goes under "ServInspTypeObs", so an observation chosen under the
            // previous type does not carry over to the tpObservation or tpSeverities tabs.
            CompList.Add(m_MON_SERVINSPTYPEOBS, "ServInspTypeObs");
            return InitialLoad("");
        }

        public Result ChooseObservation(params object[] keys)
        {
            Observation.ObservationKey = Converter.CastToInt(keys[0]);
            return Observation.LoadByKey();
        }

        /// <summary>Opens the applet of the tab for the type (or observation) chosen.</summary>
        public Result OpenTab(params object[] tabs)
        {
            // This reference carries the chosen observation's code and the chosen type, and only
            // the tpSeverities tab uses it.
            ObservationDefinitionRef observation = new ObservationDefinitionRef { ObservationCode = Observation.ObservationCode };
            observation.InspectionType.InspectionType = Type.InspectionType;
            // For example, with no type chosen (key 0), tpIndexes fails here, while tpTypes still
            // opens with m_AssetType.
            if (Type.InspectionType == 0 && (string)tabs[0] != "tpTypes")
            {
                return Result.Failure(1, "Choose an inspection type.");
            }
            switch ((string)tabs[0])
            {
                case "tpTypes": return OpenApplet(m_APP_SERVINSPINFO, m_AssetType);
                case "tpType": return OpenApplet(m_APP_SERVINSPTYPEINFO, Type.InspectionType);
                case "tpIndexes": return OpenApplet(m_APP_SERVINSPTYPENDXINFO, Type.InspectionType);
                case "tpChecks": return OpenApplet(m_APP_SERVINSPTYPEDETAIL, Type.InspectionType);
                case "tpObservations": return OpenApplet(m_APP_SERVINSPTYPEOBSINFO, Type.InspectionType);
                case "tpObservation": return OpenApplet(m_APP_SERVINSPTYPEOBSDETAIL, Observation.ObservationKey);
                case "tpSeverities": return OpenApplet(m_APP_SERVINSPTYPESEVINFO, observation);
                // Any tab id not listed above opens the component info applet for the type.
                default: return OpenApplet(m_APP_SERVINSPTYPECOMPINFO, Type.InspectionType);
            }
        }
    }
}
