/*
 * Holds a fixed catalogue of four records, built once by the static constructor and shared by all
 * callers. GetList filters it by an integer evidence type and returns every record whose
 * TypyEvidence array contains that value. Each call builds a new list, but the items in it are the
 * same shared instances, so changing a property on a returned item changes the catalogue for later
 * callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvneLio.CandidateList
{
    public class DruhZkousky
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public int Nevlastni { get; set; }
        public int Vlastnene { get; set; }
        public int ZadaO { get; set; }
        public int TypTestu { get; set; }
        public int[] TypyEvidence { get; set; }

        public bool ROPozadovano { get; set; }

        static List<DruhZkousky> druhy;
        static DruhZkousky()
        {
            // The list order is the order GetList returns. For example, GetList(0) yields prvni,
            // rozsireni and bodovy, GetList(2) yields all four, GetList(1) yields only zkouska_pp,
            // and any other value yields an empty list.
            druhy = new List<DruhZkousky> {
                new DruhZkousky { Code = "prvni", Vlastnene = 0, Nevlastni = 0, ZadaO = 1, TypTestu = 0, Name = "Zkouška k získání ŘO", TypyEvidence = new int[]{0,2}, ROPozadovano = false },
                new DruhZkousky { Code = "rozsireni", Vlastnene = 1, Nevlastni = 0, ZadaO = 1, TypTestu = 0, Name = "Zkouška k rozšíření ŘO", TypyEvidence = new int[]{0,2}, ROPozadovano = true },
                new DruhZkousky { Code = "bodovy", Vlastnene = 1, Nevlastni = 1, ZadaO = 1, TypTestu = 0, Name = "Zkouška k přezkoušení odborné způsobilosti", TypyEvidence = new int[]{0,2}, ROPozadovano = false },
                new DruhZkousky { Code = "zkouska_pp", Vlastnene = 1, Nevlastni = 0, ZadaO = 1, TypTestu = 1, Name = "Zkouška profesní způsobilosti", TypyEvidence = new int[]{1,2}, ROPozadovano = true }
            };
        }

        internal static List<DruhZkousky> GetList(int typEvidence)
        {
            var result = new List<DruhZkousky>();
            foreach (var druh in druhy)
                if (druh.TypyEvidence.Contains(typEvidence))
                    result.Add(druh);

            return result;
        }
    }
}
