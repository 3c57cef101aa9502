using Welririx.Core;

namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Searches the severities of the inspection type m_ParentKey, of the observation m_ObsCode when one is given.</summary>
    public abstract class AssetObsSeveritySearchApplet : AssetSearchApplet
    {
        protected int m_ParentKey;
        protected string m_ObsCode;

        /// <summary>Opens on an observation definition, or on the key of an inspection type.</summary>
        public override Result InitView(object key)
        {
            ObservationDefinitionRef definition = key as ObservationDefinitionRef;
            m_ParentKey = definition == null ? Converter.CastToInt(key) : definition.InspectionType.InspectionType;
            m_ObsCode = definition == null ? null : definition.ObservationCode;
            return InitView();
        }
    }
}
