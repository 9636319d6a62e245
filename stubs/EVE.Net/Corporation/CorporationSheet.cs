// Part of the stand-in for the EVE.Net library: public /corp/CorporationSheet.
namespace EVE.Net.Corporation
{
    public class CorporationSheet : APIObject
    {
        public long corporationID;
        public string corporationName;
        public string ticker;
        public string ceoName;
        public string description;
        public long allianceID;
        public string allianceName;
        public decimal taxRate;
        public int memberCount;

        public CorporationSheet() : base(null, null, null) { }

        public void Query(string corporationID)
        {
            Run("/corp/CorporationSheet.xml.aspx", "corporationID", corporationID);
        }
    }
}
