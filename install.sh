#!/bin/sh
# Installs from Debian what building, starting and testing GoogleDocsUploadGUI need:
# WinForms under Mono, Mono's I18N (the shift_jis encoding of .profile files), Xvfb and a JDK.
set -e
missing=""
for package in mono-devel libmono-system-windows-forms4.0-cil libmono-i18n4.0-all xvfb; do
	dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
command -v javac >/dev/null 2>&1 || missing="$missing default-jdk-headless"
if [ -n "$missing" ]; then
	apt-get update
	DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
