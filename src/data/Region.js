[
{"regionID":10000002,"regionName":"The Forge"},
{"regionID":10000043,"regionName":"Domain"},
{"regionID":10000032,"regionName":"Sinq Laison"},
{"regionID":10000030,"regionName":"Heimatar"},
{"regionID":10000042,"regionName":"Metropolis"},
{"regionID":10000033,"regionName":"The Citadel"},
{"regionID":10000060,"regionName":"Delve"}
]
