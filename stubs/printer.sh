#!/bin/sh
# Printer stand-in: the print preview of ZenmeLia needs a printer. When this machine has none,
# this starts CUPS (cupsd) and adds a cups-pdf queue (Debian's printer-driver-cups-pdf) as the
# default printer.
running() { lpstat -r 2>/dev/null | grep -q "is running"; }
running || cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do running && break; sleep 1; done
if ! lpstat -d 2>/dev/null | grep -q ':'; then
    lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd && lpadmin -d PDF
fi
