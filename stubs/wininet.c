/* Stand-in for Windows' wininet.dll, built as libwininet.so for Mono: only the function that
   LicenseManagerMain.NativeMethods declares, answering from this machine's state. */
#include <stdio.h>
#include <string.h>

/* Connected (1) when the routing table has a default route, else 0. */
int InternetGetConnectedState(unsigned int *lpdwFlags, unsigned int dwReserved)
{
	char line[256], destination[64];
	int connected = 0;
	FILE *routes = fopen("/proc/net/route", "r");
	if (routes == NULL)
		return 0;
	while (!connected && fgets(line, sizeof line, routes) != NULL)
		connected = sscanf(line, "%*s %63s", destination) == 1 && strcmp(destination, "00000000") == 0;
	fclose(routes);
	return connected;
}
