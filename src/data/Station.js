[
{"stationID":60003760,"stationName":"Jita IV - Moon 4 - Caldari Navy Assembly Plant","solarSystemID":30000142,"regionID":10000002},
{"stationID":60008494,"stationName":"Amarr VIII (Oris) - Emperor Family Academy","solarSystemID":30002187,"regionID":10000043},
{"stationID":60011866,"stationName":"Dodixie IX - Moon 20 - Federation Navy Assembly Plant","solarSystemID":30002659,"regionID":10000032},
{"stationID":60004588,"stationName":"Rens VI - Moon 8 - Brutor Tribe Treasury","solarSystemID":30002510,"regionID":10000030},
{"stationID":60005686,"stationName":"Hek VIII - Moon 12 - Boundless Creation Factory","solarSystemID":30002053,"regionID":10000042}
]
