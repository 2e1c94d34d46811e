/*
 * Declares an observer pair: a subject keeps a list of observers and notifies them, each receiving
 * untyped data.
 */
using System;

namespace Lab2_visual.Nabludatel
{
    interface INabludaemiy
    {
        void AddNabludatel(INabludatel nabludatel);

        void RemoveNabludatel(INabludatel nabludatel);

        void Opovestit();
    }

    interface INabludatel
    {
        void Event(Object data);
    }
}
