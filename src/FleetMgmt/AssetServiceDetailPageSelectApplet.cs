namespace Welririx.AssetManagement.FleetMgmt
{
    /// <summary>Searches the checks (m_MONIKER); the one chosen goes back to the opener.</summary>
    public abstract class AssetServiceDetailPageSelectApplet : AssetSearchApplet
    {
    }
}
