/* Stand-in for winmm.dll's sndPlaySoundA, the Windows sound device call, which this machine lacks.
   It checks that the file is a readable RIFF/WAVE file, reports on standard error what it would
   play with which flags, and answers TRUE (1) or FALSE (0) as the device would. */
#include <stdio.h>
#include <string.h>

int sndPlaySoundA(const char *name, unsigned int flags)
{
    unsigned char header[12];
    FILE *file;
    size_t got;

    if (name == NULL) {
        fprintf(stderr, "winmm: stop (flags %u)\n", flags);
        return 1;
    }
    file = fopen(name, "rb");
    got = file == NULL ? 0 : fread(header, 1, sizeof header, file);
    if (file != NULL) fclose(file);
    if (got == sizeof header && memcmp(header, "RIFF", 4) == 0 && memcmp(header + 8, "WAVE", 4) == 0) {
        fprintf(stderr, "winmm: play %s (flags %u)\n", name, flags);
        return 1;
    }
    fprintf(stderr, "winmm: cannot play %s (flags %u)\n", name, flags);
    return 0;
}
