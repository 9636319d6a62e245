using System;
using System.Collections.Generic;


using static APIchecker.EveData;

namespace APIchecker
{
  /// <summary>
  /// Holds a list of assets and reports on their total cost.
  /// </summary>
  public class AssetContainer
  {
    public List<AssetEntry> Assets;

    /// <summary>
    /// Gets a flag indicating that this container has assets in it.
    /// </summary>
    public bool HasChildren
    {
      get
      {
        return this.Assets.Count > 0;
      }
    }

    /// <summary>
    /// Gets the total cost of all assets in this container.
    /// </summary>
    public double Cost
    {
      get
      {
        if (this.Assets.Count <= 0)
          return 0.0;
        else
        {
          double total_cost = 0.0;
          foreach (AssetEntry asset in this.Assets)
            total_cost += asset.Item.ApproxCost * asset.Quantity;
          return total_cost;
        }
      }
    }

    public AssetContainer()
    {
    }
  }
}
