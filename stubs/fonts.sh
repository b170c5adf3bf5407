#!/bin/bash
# Stand-in for the Windows font folder, not part of the program: the program opens
# @"c:\windows\fonts\msmincho.ttc,0" etc., which on Linux is a relative file name. This makes, in
# DIR (the program's working directory), links to the Japanese fonts installed here under both
# names that name can reach: literally `c:\windows\fonts\msmincho.ttc`, and, since MONO_IOMAP=all
# turns the backslashes into slashes when the file is opened, `c:/windows/fonts/msmincho.ttc`.
#   stubs/fonts.sh DIR
set -eu
DIR=${1:?usage: fonts.sh DIR}
mkdir -p "$DIR/c:/windows/fonts"
ZENHEI=/usr/share/fonts/truetype/wqy/wqy-zenhei.ttc      # fonts-wqy-zenhei
IPAMJ=/usr/share/fonts/truetype/ipamj/ipamjm.ttf          # fonts-ipamj-mincho
for f in msmincho.ttc:$ZENHEI msgothic.ttc:$ZENHEI ipamjm.ttf:$IPAMJ; do
    ln -sfn "${f#*:}" "$DIR/c:\\windows\\fonts\\${f%%:*}"
    ln -sfn "${f#*:}" "$DIR/c:/windows/fonts/${f%%:*}"
done
