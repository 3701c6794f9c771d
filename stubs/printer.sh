#!/usr/bin/env bash
# Stand-in for a real printer: starts CUPS with the cups-pdf queue "PDF" as the default printer.
# Printed pages land as PDFs in ~/PDF. Needs Debian's cups and printer-driver-cups-pdf.
set -e
mkdir -p /run/cups
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.2; done
lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
