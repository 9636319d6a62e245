[
{"agentID":3008416},
{"agentID":3011153}
]
