#!/bin/sh
# Starts ZenmeLia once it is built (dotnet build): makes the database from ManagerData.sql where
# Config.ConnectionString names it when it is not there yet, makes sure a printer exists for the
# print preview (stubs/printer.sh), and runs the program in its output folder, beside WeatherStages.
cd "$(dirname "$0")"
db="${XDG_CONFIG_HOME:-$HOME/.config}/Arrivee/Tables30/ManagerData.sdf"
if [ ! -f "$db" ]; then
    mkdir -p "$(dirname "$db")" && sqlite3 "$db" < ManagerData.sql
fi
../stubs/printer.sh
cd bin/Debug/net48 && exec mono BradeLia.exe
