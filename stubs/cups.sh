#!/usr/bin/env bash
# Stand-in for a printer: starts CUPS (Debian's cups) with the cups-pdf printer
# (printer-driver-cups-pdf) as the default. A printed document lands as a PDF in ~/PDF of the
# user who printed.
set -e
running() { lpstat -r 2> /dev/null | grep -qx "scheduler is running"; }
if ! running; then
    cupsd
    for i in $(seq 30); do running && break; sleep 1; done
fi
lpstat -p PDF > /dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
