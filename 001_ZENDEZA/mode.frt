Fort112
