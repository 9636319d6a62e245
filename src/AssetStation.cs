/*
 * Groups one station's assets. Cost and HasChildren come from AssetContainer and cover only this
 * Assets list.
 */
using System.Collections.Generic;


using static APIchecker.EveData;

namespace APIchecker
{
  public class AssetStation : AssetContainer
  {
    public Station Station;

    public string Name
    {
      get
      {
        if (this.Station == null)
          return null;
        else
          return this.Station.Name;
      }
    }

    public AssetStation(Station station)
    {
      this.Station = station;
      this.Assets = new List<AssetEntry>();
    }
  }
}
