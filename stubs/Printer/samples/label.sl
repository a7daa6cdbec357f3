# a 384 x 120 dot label: a name, a barcode and a logo
label 7 384 120
feed 24 8 16
text 1 8 8
barcode 2 8 32
image 3 300 8
