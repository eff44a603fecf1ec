#!/bin/bash
# Stand-in for the printer of the report: a CUPS queue "PDF" that writes what is printed
# as a PDF file into ~/PDF, made the default printer. Needs root (Debian).
set -e
apt-get install -y --no-install-recommends cups printer-driver-cups-pdf
pgrep -x cupsd > /dev/null || cupsd
lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
