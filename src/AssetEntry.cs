/*
 * Represents one asset from the EVE.Net character asset list, resolved against the EveData lookup
 * tables. LoadFromAPI looks up the item type and the location, copies quantity and flags, and then
 * loads nested contents recursively. Each child gets the same raw location ID as its parent.
 */
using System;
using System.Collections.Generic;


using static APIchecker.EveData;

namespace APIchecker
{
  public class AssetEntry
  {
    public EveData.Type Item;
    public EveData.Station Station;
    public EveData.SolarSystem SolarSystem;
    public int Quantity;
    public AssetLocationFlag LocationFlag;
    public bool Singleton;
    public BlueprintType BlueprintType;
    public List<AssetEntry> Contents;

    public string Name
    {
      get
      {
        if (this.Item == null)
          return null;
        else
          return Item.Name;
      }
    }

    public double Cost
    {
      get
      {
        // Returns the per-unit cost only; unlike AssetContainer.Cost, it does not multiply by
        // Quantity.
        if (this.Item == null)
          return 0.0;
        else
          return Item.ApproxCost;
      }
    }

    public bool HasChildren
    {
      get
      {
        return this.Contents.Count > 0;
      }
    }

    public AssetEntry()
    {
      this.Item = null;
      this.Station = null;
      this.SolarSystem = null;
      this.Quantity = 0;
      this.LocationFlag = null;
      this.Singleton = false;
      this.BlueprintType = BlueprintType.Copy;
      this.Contents = new List<AssetEntry>();
    }

    public bool LoadFromAPI(EVE.Net.Character.AssetList.Item item, long locationID)
    {
      if (item == null)
        return false;

      // Parse the information about the packaged item.
      if (!EveData.Data.Types.TryGetValue(item.typeID.ToString(), out this.Item))
      {
        Logger.Log(LogType.Full, "An unexpected error occured while fetching assets; could not find type {0}.", item.typeID);
        return false;
      }

      // Parse the information about the location.
      long TrueLocationID = locationID;
      // Adjusts location IDs in two ranges: 66000000 to 66014932 is reduced by 6000001, and
      // 66014934 to 67999998 by 6000000. For example, 66000100 becomes 59999999. The value
      // 66014933 falls in neither range and is used unchanged.
      if (locationID >= 66000000 && locationID < 66014933) // station in station
        TrueLocationID -= 6000001;
      else if (locationID >= 66014934 && locationID < 67999999) // station in space
        TrueLocationID -= 6000000;

      // The station table is tried first, and the solar system table is tried only if that lookup
      // fails. A failed TryGetValue sets its out field to null.
      if (!EveData.Data.Stations.TryGetValue(TrueLocationID.ToString(), out this.Station) && !EveData.Data.SolarSystems.TryGetValue(TrueLocationID.ToString(), out this.SolarSystem))
      {
        Logger.Log(LogType.Full, "An unexpected error occured while fetching assets; the location for {0} could not be found. ({1})", this.Item.Name, TrueLocationID);
        return false;
      }

      this.Quantity = item.quantity;
      this.LocationFlag = new AssetLocationFlag(item.flag);
      this.Singleton = item.singleton;
      // Applies to every item, not only blueprints. A singleton's raw quantity is cast to
      // BlueprintType, replacing the Copy default from the constructor.
      if (this.Singleton)
        this.BlueprintType = (BlueprintType)item.rawQuantity;
      else
        this.BlueprintType = BlueprintType.Original; // packaged blueprints are originals
      foreach (EVE.Net.Character.AssetList.Item asset in item.contents)
      {
        AssetEntry ae = new AssetEntry();
        // A child that fails to load is dropped, but the parent still returns true.
        if (ae.LoadFromAPI(asset, locationID))
          this.Contents.Add(ae);
      }
      return true;
    }
  }
}
