# Sourced by start.sh and test.sh: makes the Wine prefix that runs the Windows builds ($1 = its default folder).
export WINEPREFIX="${WINEPREFIX:-$1}" WINEDEBUG=-all
# The program runs in the branch's time zone (Nicaragua, UTC-6), the one the GaldavoApi stand-in reckons "today" in.
export TZ=America/Managua
# .NET's write-xor-execute double mapping of JIT code fails under this Wine: a process that had opened many forms
# ended with "Internal CLR error" while freeing a dynamic method's code.
export DOTNET_EnableWriteXorExecute=0
# Wine's Mono and Gecko installers are turned off while the prefix is made, as nothing here can download them.
[ -d "$WINEPREFIX/drive_c" ] || { WINEDLLOVERRIDES="mscoree,mshtml=" wineboot -i >/dev/null 2>&1; wineserver -w; }
# Wine's own mscoree must stay on afterwards: it loads the runtime's IL-only assemblies.
export WINEDLLOVERRIDES="mshtml="
# This Wine finds its own fonts (Tahoma, Marlett) only inside the prefix, and the forms' "Segoe UI" is not
# on Linux: without both, GDI+ throws "Font '?' cannot be found" when the first form is built.
[ -f "$WINEPREFIX/drive_c/windows/Fonts/tahoma.ttf" ] || cp /usr/share/wine/fonts/*.ttf "$WINEPREFIX/drive_c/windows/Fonts/"
grep -q '"Segoe UI"=' "$WINEPREFIX/system.reg" || { for f in "Segoe UI" "Segoe UI Semibold"; do
  wine reg add 'HKLM\Software\Microsoft\Windows NT\CurrentVersion\FontSubstitutes' /v "$f" /d "Liberation Sans" /f >/dev/null; done; wineserver -w; }
