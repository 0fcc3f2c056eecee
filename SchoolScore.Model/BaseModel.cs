/*
 * Base record fields; add_time defaults to the local time at construction.
 */
using System;

namespace SchoolScore.Model
{
    public class BaseModel
    {
        public int id { get; set; }

        public int deleted { get; set; } = 0;

        public DateTime add_time { get; set; } = DateTime.Now;

    }
}
