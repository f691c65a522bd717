#!/bin/sh
# Builds the stand-in google-docs-upload-1.4.2.jar into the folder given as $1.
set -e
here=$(cd "$(dirname "$0")" && pwd)
classes=$(mktemp -d)
javac -d "$classes" "$here/GoogleDocsUpload.java"
jar cfe "$1/google-docs-upload-1.4.2.jar" GoogleDocsUpload -C "$classes" .
rm -rf "$classes"
