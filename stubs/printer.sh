#!/usr/bin/env bash
# Printer stand-in: the clinic's label printer is a device and is not rebuilt here.
# Debian's CUPS with the CUPS-PDF printer takes its place: this starts cupsd when it is not running,
# adds the queue PDF when it is missing and makes it the default, so that each printed label
# lands as a page of a PDF in the printing user's ~/PDF.
set -e
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 50); do lpstat -r | grep -q "is running" && break; sleep 0.2; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_noopt.ppd
lpoptions -d PDF >/dev/null
