/* Stands in for the handheld's DeviceAPI.dll: each scan reads one barcode, a line of standard input. */
#include <stdio.h>
#include <string.h>

static int ready;

void Barcode1D_init(void)
{
    ready = 1;
}

int Barcode1D_scan(char *data)
{
    char line[2001];
    if (!ready || !fgets(line, sizeof line, stdin))
    {
        return 0;
    }
    int n = strcspn(line, "\r\n");
    memcpy(data, line, n);
    return n;
}

void Barcode1D_free(void)
{
    ready = 0;
}
