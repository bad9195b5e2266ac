#!/usr/bin/env bash
# Printer stand-in: the clinic's label printer is a device and is not rebuilt here.
# Debian's CUPS with the CUPS-PDF printer takes its place: this starts cupsd when none answers,
# adds the queue PDF when it is missing and makes it the default, so that each printed label
# lands as a page of a PDF in the printing user's ~/PDF.
set -e
lpstat -r 2>/dev/null | grep -q "is running" || cupsd
for i in $(seq 50); do lpstat -r | grep -q "is running" && break; sleep 0.2; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_noopt.ppd
lpoptions -d PDF >/dev/null
