#!/bin/sh
# Stand-in for the server's installer and its Windows host, which are not rebuilt here. It makes
# what the installer leaves before it runs PostInstall, in a folder of its own: an install folder
# holding mysql/my.ini, and a Mono registry (MONO_REGISTRY_PATH) holding the Prisafen Server key
# with its InstallDir and the Run and Shell Folders keys that Windows always has. With "visora" it
# also makes an older visOra Server install to migrate from. Then it runs PostInstall.exe under
# Mono with that registry, and MONO_IOMAP=all for the program's backslash paths.
#
# usage: stubs/installer.sh ROOT [visora]
#   ROOT/install is the InstallDir, ROOT/registry the registry; parts already there are kept, so a
#   second run is the installer's rerun.
set -e
mkdir -p "$1"
root=$(cd "$1" && pwd)
here=$(cd "$(dirname "$0")" && pwd)
exe=${POSTINSTALL:-$here/../PostInstall/bin/Debug/net48/PostInstall.exe}

# key PATH [NAME TYPE VALUE]...: makes a key under HKEY_LOCAL_MACHINE\SOFTWARE with these values,
# unless the registry holds it already.
key() {
	dir="$root/registry/LocalMachine/software/$1"
	shift
	[ -e "$dir/values.xml" ] && return
	mkdir -p "$dir"
	{
		echo "<values>"
		while [ $# -gt 0 ]; do
			echo "<value name=\"$1\" type=\"$2\">$3</value>"
			shift 3
		done
		echo "</values>"
	} > "$dir/values.xml"
}

if [ "$2" = visora ]; then
	old="$root/visOra Server"
	mkdir -p "$old/Repository" "$old/mysql/data/prisafen_visora" "$root/Start Menu/Programs/visOra Server"
	for file in 0000000001 0000000002 0000000003; do
		echo "visOra repository file $file" > "$old/Repository/$file"
	done
	echo "visOra table" > "$old/mysql/data/prisafen_visora/visora.frm"
	echo "visOra Server" > "$root/Start Menu/Programs/visOra Server/visOra Server.lnk"
	key "prisafen/visora server" InstallDir string "$old"
	key "microsoft/windows/currentversion/run" "visOra Server" string "$old\\visOra.exe"
fi

mkdir -p "$root/install/mysql/data"
[ -e "$root/install/mysql/my.ini" ] || printf '[mysqld]\nport=9492\n' > "$root/install/mysql/my.ini"
key "prisafen/prisafen server" InstallDir string "$root/install"
key "microsoft/windows/currentversion/run"
key "microsoft/windows/currentversion/explorer/shell folders" "Common Start Menu" string "$root/Start Menu"

MONO_REGISTRY_PATH="$root/registry" MONO_IOMAP=all exec mono "$exe"
