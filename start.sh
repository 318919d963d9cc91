#!/usr/bin/env bash
# Builds the program, makes its database from the schema when there is none, and starts it.
source "$(dirname "$0")/scripts/services.sh"
if ! mysql -e "USE dalritor" 2>/dev/null; then
    mysql -e "CREATE DATABASE dalritor CHARACTER SET utf8mb4;"
    mysql dalritor < src/Data/schema.sql
fi
dotnet build src -v quiet -nologo
mono src/bin/Debug/net48/Dalritor.exe
