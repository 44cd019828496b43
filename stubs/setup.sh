#!/bin/sh
# Setup for running the program here (run as root; safe to run again). Stands in for installing
# the program and its printer drivers on Windows:
#  - starts CUPS and adds the two printers: the virtual printer "EMFWriter" (driver "EMFWriter")
#    and a PDF printer with the CUPS-PDF driver (the supported printer), made able to print both
#    sides as the supported printers are: its PPD gets a Duplex option, which Mono reads from the
#    queue's options (cups-pdf itself writes the sides in order),
#  - registers the Windows DLL stand-in (libwin32stub.so, see native/) for Mono in ~/.mono/config,
#  - writes the EMFWriter driver's spool folder value in Mono's registry,
#  - puts DefaultTemplate.ini where the program reads it at its first start.
# Usage: stubs/setup.sh [folder of PrintFront.exe and libwin32stub.so]
set -e

here=$(cd "$(dirname "$0")" && pwd)
bindir=$(realpath -m "${1:-$here/../src/bin/Debug/net48}")
stub="$bindir/libwin32stub.so"

# CUPS
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
    cupsd
    for i in 1 2 3 4 5 6 7 8 9 10; do
        lpstat -r 2>/dev/null | grep -q "is running" && break
        sleep 1
    done
fi

ppd=/usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
emfppd=$(mktemp)
sed -e 's/^\*NickName:.*/*NickName: "EMFWriter"/' -e 's/^\*ShortNickName:.*/*ShortNickName: "EMFWriter"/' "$ppd" >"$emfppd"
lpadmin -p EMFWriter -E -v cups-pdf:/ -P "$emfppd"
pdfppd=$(mktemp)
sed '/^\*OpenGroup: General/a\
*OpenUI *Duplex/2-Sided Printing: PickOne\
*OrderDependency: 10 AnySetup *Duplex\
*DefaultDuplex: None\
*Duplex None/Off: "<</Duplex false>>setpagedevice"\
*Duplex DuplexNoTumble/Long Edge: "<</Duplex true/Tumble false>>setpagedevice"\
*Duplex DuplexTumble/Short Edge: "<</Duplex true/Tumble true>>setpagedevice"\
*CloseUI: *Duplex' "$ppd" >"$pdfppd"
lpadmin -p PDF -E -v cups-pdf:/ -P "$pdfppd"
lpoptions -p PDF -o Duplex=None >/dev/null
rm -f "$emfppd" "$pdfppd"

# Mono: the Windows DLLs resolve to the stand-in
mkdir -p "$HOME/.mono"
config="$HOME/.mono/config"
[ -f "$config" ] || printf '<configuration>\n</configuration>\n' >"$config"
sed -i '/<!-- win32stub -->/d' "$config"
sed -i "s|</configuration>|\
	<dllmap dll=\"winspool.drv\" target=\"$stub\"/> <!-- win32stub -->\n\
	<dllmap dll=\"user32.dll\" target=\"$stub\"/> <!-- win32stub -->\n\
	<dllmap dll=\"shell32.dll\" target=\"$stub\"/> <!-- win32stub -->\n\
	<dllmap dll=\"kernel32.dll\"><dllentry dll=\"$stub\" name=\"GetPrivateProfileStringW\" target=\"GetPrivateProfileStringW\"/><dllentry dll=\"$stub\" name=\"GetPrivateProfileStringA\" target=\"GetPrivateProfileStringA\"/></dllmap> <!-- win32stub -->\n\
</configuration>|" "$config"

# The EMFWriter driver's registry value (Mono keeps HKLM under /etc/mono/registry)
csharp -e 'Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\EMFWriter").SetValue("EWSpoolFolder", @"Lorvolin\Lorvolin Easy Print Utility\spool");' >/dev/null

# The installer's default-template file, which the program turns into templates at its first start
alldata="/usr/share/Lorvolin/Lorvolin Easy Print Utility"
mkdir -p "$alldata"
[ -f "$bindir/DefaultTemplate.ini" ] && cp "$bindir/DefaultTemplate.ini" "$alldata/"
true
