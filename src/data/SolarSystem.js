[
{"solarSystemID":30000142,"solarSystemName":"Jita","security":0.946,"regionID":10000002},
{"solarSystemID":30000144,"solarSystemName":"Perimeter","security":0.954,"regionID":10000002},
{"solarSystemID":30000145,"solarSystemName":"New Caldari","security":1.0,"regionID":10000002},
{"solarSystemID":30002187,"solarSystemName":"Amarr","security":1.0,"regionID":10000043},
{"solarSystemID":30002659,"solarSystemName":"Dodixie","security":0.867,"regionID":10000032},
{"solarSystemID":30002661,"solarSystemName":"Botane","security":0.715,"regionID":10000032},
{"solarSystemID":30002510,"solarSystemName":"Rens","security":0.889,"regionID":10000030},
{"solarSystemID":30002537,"solarSystemName":"Amamake","security":0.368,"regionID":10000030},
{"solarSystemID":30002053,"solarSystemName":"Hek","security":0.465,"regionID":10000042},
{"solarSystemID":30002813,"solarSystemName":"Tama","security":0.258,"regionID":10000033},
{"solarSystemID":30004759,"solarSystemName":"1DQ1-A","security":-0.386,"regionID":10000060}
]
