/*
 * Converts a raw numeric asset flag into one of a few categories. Each group of slot numbers, for
 * example the eight low slots 11 to 18, maps to a single category. Any number not listed stays
 * Unknown.
 */
namespace APIchecker
{
  public class AssetLocationFlag
  {
    /// <summary>
    /// Each enum value equals only the first raw number of its group, so casting a raw flag
    /// straight to Flag would give wrong results. For example, raw 12 maps to LowSlot through the
    /// constructor but is not a defined Flag value.
    /// </summary>
    public enum Flag
    {
      Unknown = 0,
      Hangar = 4,
      LowSlot = 11,
      MedSlot = 19,
      HighSlot = 27,
      CorpMarket = 62,
      Locked = 63,
      Unlocked = 64,
      DroneBay = 87,
      ShipHangar = 90,
      RigSlot = 92,
      SubSystemSlot = 125,
      SpecializedHold = 133,
      FleetHangar = 155,
    }
  
    public Flag Location;

    public AssetLocationFlag(int flag)
    {
      // This default covers every unlisted number, for example 5, 35 or 100.
      this.Location = Flag.Unknown;
      switch (flag)
      {
        case 4: // Hangar
          this.Location = Flag.Hangar;
          break;
        case 11: // LowSlot0
        case 12: // LowSlot1
        case 13: // LowSlot2
        case 14: // LowSlot3
        case 15: // LowSlot4
        case 16: // LowSlot5
        case 17: // LowSlot6
        case 18: // LowSlot7
          this.Location = Flag.LowSlot;
          break;
        case 19: // MedSlot0
        case 20: // MedSlot1
        case 21: // MedSlot2
        case 22: // MedSlot3
        case 23: // MedSlot4
        case 24: // MedSlot5
        case 25: // MedSlot6
        case 26: // MedSlot7
          this.Location = Flag.MedSlot;
          break;
        case 27: // HiSlot0
        case 28: // HiSlot1
        case 29: // HiSlot2
        case 30: // HiSlot3
        case 31: // HiSlot4
        case 32: // HiSlot5
        case 33: // HiSlot6
        case 34: // HiSlot7
          this.Location = Flag.HighSlot;
          break;
        case 62: // CorpMarket
          this.Location = Flag.CorpMarket;
          break;
        case 63: // Locked
          this.Location = Flag.Locked;
          break;
        case 64: // Unlocked
          this.Location = Flag.Unlocked;
          break;
        case 87: // DroneBay
          this.Location = Flag.DroneBay;
          break;
        case 90: // ShipHangar
          this.Location = Flag.ShipHangar;
          break;
        case 92: // RigSlot0
        case 93: // RigSlot1
        case 94: // RigSlot2
        case 95: // RigSlot3
        case 96: // RigSlot4
        case 97: // RigSlot5
        case 98: // RigSlot6
        case 99: // RigSlot7
          this.Location = Flag.RigSlot;
          break;
        case 125: // SubSystemSlot0
        case 126: // SubSystemSlot1
        case 127: // SubSystemSlot2
        case 128: // SubSystemSlot3
        case 129: // SubSystemSlot4
        case 130: // SubSystemSlot5
        case 131: // SubSystemSlot6
        case 132: // SubSystemSlot7
          this.Location = Flag.SubSystemSlot;
          break;
        // The specialized hold numbers are not contiguous: 133 to 143, 148, 149 and 154. The
        // numbers 144 to 147 and 150 to 153 therefore stay Unknown.
        case 133:
        case 134:
        case 135:
        case 136:
        case 137:
        case 138:
        case 139:
        case 140:
        case 141:
        case 142:
        case 143:
        case 148:
        case 149:
        case 154:
          this.Location = Flag.SpecializedHold;
          break;
        case 155:
          this.Location = Flag.FleetHangar;
          break;
      }
    }
  }
}
