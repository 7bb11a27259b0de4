/* Stand-in for the phone's native GPS plug-in, the device's part: each call prints one line. The
   readings reach GPSiOS.AllUpdate through the host, as UnitySendMessage brings them on a phone. */
#include <stdio.h>

static void say(const char *line)
{
    puts(line);
    fflush(stdout);
}

void Init(void) { say("GPS device: Init"); }
void StartUpdate(void) { say("GPS device: StartUpdate"); }
void StopUpdate(void) { say("GPS device: StopUpdate"); }
