/*
 * Stand-in for shlwapi.dll, the Windows system library, which this machine does not have: only
 * StrCmpLogical, which NaturalComparer calls. Digit runs compare by their value (Dev5 before
 * Dev10), other characters compare without regard to case; the result is -1, 0 or 1.
 */
#include <stddef.h>
#include <stdint.h>
#include <wctype.h>

static int is_digit(uint16_t c)
{
    return c >= '0' && c <= '9';
}

int StrCmpLogical(const uint16_t *x, const uint16_t *y)
{
    while (*x && *y)
    {
        if (is_digit(*x) && is_digit(*y))
        {
            const uint16_t *xRun, *yRun;
            size_t i;

            while (*x == '0')
                x++;
            while (*y == '0')
                y++;
            for (xRun = x; is_digit(*x); x++)
                ;
            for (yRun = y; is_digit(*y); y++)
                ;
            /* Without leading zeros, the longer run is the larger number. */
            if (x - xRun != y - yRun)
                return (x - xRun < y - yRun) ? -1 : 1;
            for (i = 0; xRun + i < x; i++)
            {
                if (xRun[i] != yRun[i])
                    return (xRun[i] < yRun[i]) ? -1 : 1;
            }
        }
        else
        {
            wint_t a = towlower(*x), b = towlower(*y);
            if (a != b)
                return (a < b) ? -1 : 1;
            x++;
            y++;
        }
    }
    return (*x != 0) - (*y != 0);
}
