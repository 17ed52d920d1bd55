#!/usr/bin/env bash
# Stand-in for a printer: starts CUPS (Debian's cups) with the cups-pdf printer
# (printer-driver-cups-pdf) as the default. A printed document lands as a PDF in ~/PDF of the
# user who printed.
set -e
if ! lpstat -r > /dev/null 2>&1; then
    cupsd
    for i in $(seq 30); do lpstat -r > /dev/null 2>&1 && break; sleep 1; done
fi
lpstat -p PDF > /dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
