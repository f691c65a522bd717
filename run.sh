#!/bin/sh
# Builds GoogleDocsUploadGUI, puts the stand-in google-docs-upload-1.4.2.jar beside it and starts it
# under Mono on $DISPLAY, from the folder it was called in: ./run.sh [-u] [some.profile]
# Program.GetJREVersion reads the JRE's registry key; Mono keeps the registry as folders, where the
# machine's own Java is registered under the version that `java -version` prints.
set -e
here=$(cd "$(dirname "$0")" && pwd)
out="$here/src/GoogleDocsUploadGUI/bin/Debug/net48"
dotnet build "$here/src/GoogleDocsUploadGUI" --nologo -v quiet
sh "$here/stubs/google-docs-upload/build.sh" "$out" || echo "the stand-in jar was not built" >&2

export MONO_REGISTRY_PATH="$out/registry"
keys="$MONO_REGISTRY_PATH/LocalMachine/software/javasoft/java plug-in"
rm -rf "$keys"
version=$(java -version 2>&1 | sed -n '1s/^[^"]*"\([^"]*\)".*/\1/p')
case "$version" in
	*.*) ;;
	?*) version="$version.0" ;;
esac
if [ -n "$version" ]; then
	mkdir -p "$keys/$version"
fi
exec mono "$out/GoogleDocsUploadGUI.exe" "$@"
