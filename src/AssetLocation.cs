using System;
using System.Collections.Generic;


using static APIchecker.EveData;

namespace APIchecker
{
  /// <summary>
  /// A solar system with the assets and stations found in it.
  /// </summary>
  public class AssetLocation : AssetContainer
  {
    public SolarSystem SolarSystem;
    public Dictionary<Station, AssetStation> Stations;

    public string Name
    {
      get
      {
        if (this.SolarSystem == null)
          return null;
        else
          return SolarSystem.Name;
      }
    }

    /// <summary>
    /// Gets the cost of assets in this container and in its stations.
    /// </summary>
    public new double Cost
    {
      get
      {
        if (this.Assets.Count <= 0 && this.Stations.Count <= 0)
          return 0.0;
        else
        {
          double total_cost = 0.0;
          foreach (AssetEntry asset in this.Assets)
            total_cost += asset.Item.ApproxCost * asset.Quantity;
          foreach (KeyValuePair<Station, AssetStation> asset in this.Stations)
            total_cost += asset.Value.Cost;
          return total_cost;
        }
      }
    }

    /// <summary>
    /// Gets a flag indicating that this location has assets or stations in it.
    /// </summary>
    public new bool HasChildren
    {
      get
      {
        return this.Assets.Count > 0 || this.Stations.Count > 0;
      }
    }

    /// <summary>
    /// Creates an empty location for the specified solar system.
    /// </summary>
    public AssetLocation(SolarSystem ss)
    {
      this.SolarSystem = ss;
      this.Stations = new Dictionary<Station, AssetStation>();
      this.Assets = new List<AssetEntry>();
    }
  }
}
