#!/usr/bin/env bash
# Builds and starts the sync service under mono-service, with the sync platform's stand-in beside it,
# from the folder run/ (settings written there with this machine's addresses when missing).
# Stop with: kill $(cat run/service.lock) $(cat run/platform.pid)
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Backend.sln | tail -2
mkdir -p run/platform
cp -r 002_ZalberelWindowsService/bin/Debug/. stubs/SyncPlatform/bin/Debug/SyncPlatform.exe run/
cd run
[ -f HttpServer.config ] || cat > HttpServer.config <<'XML'
<HttpServerConfiguration>
  <ProgressionLiveUrl>http://127.0.0.1:9090</ProgressionLiveUrl>
  <HttpServerListeningPort>8888</HttpServerListeningPort>
  <Username>sync</Username>
  <Password>secret</Password>
  <DisableIPLookup>false</DisableIPLookup>
</HttpServerConfiguration>
XML
[ -f AccountingService.config ] || cat > AccountingService.config <<'XML'
<AccountingServiceConfig>
  <ZalbeRelServerConnection>127.0.0.1:8000</ZalbeRelServerConnection>
  <ZalbeRelUsername>admin</ZalbeRelUsername>
  <ZalbeRelPassword>admin</ZalbeRelPassword>
  <ZalbeRelEnterprise>Demo</ZalbeRelEnterprise>
  <CronSyncClients>0 0 12 1/1 * ? *</CronSyncClients>
  <CronSyncProducts>0 0 12 1/1 * ? *</CronSyncProducts>
  <CronCreateInvoices>0 0 * 1/1 * ? *</CronCreateInvoices>
</AccountingServiceConfig>
XML
mono SyncPlatform.exe 9090 "$PWD/platform" > platform.out 2>&1 &
echo $! > platform.pid
mono-service -l:"$PWD/service.lock" -d:"$PWD" ZalberelWindowsService.exe
echo "sync service on port $(grep -o '<HttpServerListeningPort>[0-9]*' HttpServer.config | grep -o '[0-9]*$'); log in run/logs, platform requests in run/platform/received.log"
