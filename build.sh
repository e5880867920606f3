#!/usr/bin/env bash
# Builds the web project into src/bin and copies the client libraries under src/Scripts.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
cd "$root"
[ -d node_modules ] || npm ci --no-audit --no-fund
lib=src/Scripts/lib
mkdir -p "$lib" src/Scripts/html5uploader src/Scripts/images
cp node_modules/jquery/dist/jquery.min.js \
   node_modules/jquery-ui-dist/jquery-ui.min.js node_modules/jquery-ui-dist/jquery-ui.min.css \
   node_modules/jquery-validation/dist/jquery.validate.min.js \
   node_modules/jquery-validation-unobtrusive/dist/jquery.validate.unobtrusive.min.js \
   node_modules/jquery-form/dist/jquery.form.min.js \
   node_modules/knockout/build/output/knockout-latest.js \
   node_modules/knockout-mapping/dist/knockout.mapping.min.js \
   node_modules/underscore/underscore-min.js \
   node_modules/d3/dist/d3.min.js \
   node_modules/autosize/build/jquery.autosize.js \
   node_modules/bootstrap-filestyle/src/bootstrap-filestyle.min.js \
   node_modules/lightbox2/dist/js/lightbox.min.js node_modules/lightbox2/dist/css/lightbox.min.css "$lib/"
cp -r node_modules/blueimp-file-upload/js/. src/Scripts/html5uploader/
# The stylesheets' own images, where they look for them.
cp -r node_modules/jquery-ui-dist/images "$lib/"
cp node_modules/lightbox2/dist/images/* src/Scripts/images/
dotnet build src/Web.csproj -nologo -v q
