#!/usr/bin/env bash
# Builds everything and runs both test assemblies on the stand-in desktop (stubs/desktop.sh).
set -eu
cd "$(dirname "$0")/.."
dotnet build WindowHelper.slnx
cd bin
../stubs/desktop.sh mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    WindowHelperConfig.Tests.dll WindowHelper.Tests.dll -noshadow -noappdomain -parallel none
