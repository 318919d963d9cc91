#!/usr/bin/env bash
# Builds and runs all tests on a fresh test database made from the schema.
source "$(dirname "$0")/scripts/services.sh"
mysql -e "DROP DATABASE IF EXISTS dalritor_test; CREATE DATABASE dalritor_test CHARACTER SET utf8mb4;"
mysql dalritor_test < src/Data/schema.sql
dotnet test tests/Dalritor.Tests
