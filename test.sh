set -e
dotnet build
test "$(dotnet run --no-build -- Snacks 0.5 3600)" = $'Vessel: 1800 Snacks Harvested\n1800 Snacks'
test "$(dotnet run --no-build -- Snacks 0.5 0)" = "0 Snacks"
