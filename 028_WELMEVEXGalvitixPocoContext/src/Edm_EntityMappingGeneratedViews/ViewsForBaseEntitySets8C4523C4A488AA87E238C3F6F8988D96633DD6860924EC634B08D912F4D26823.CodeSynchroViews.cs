/*
 * Holds Entity Framework mapping views for the CodeSynchro container, in a partial class that
 * derives from EntityViewContainer. Each private method returns one pair: the key is a bracketed
 * extent or association set name, and the value is the Entity SQL text that builds rows from dbo
 * tables. Most queries take their type name from a literal and pass one or more code columns as
 * the key. Some choose between two type names with a CASE over a context or genre column. Some
 * inner-join a second table, so a row appears only when the join columns match on both sides. The
 * methods share no state, so their order of calls does not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    
    public sealed partial class ViewsForBaseEntitySets8C4523C4A488AA87E238C3F6F8988D96633DD6860924EC634B08D912F4D26823 : EntityViewContainer
    {
        /// <summary>
        /// Appends a fixed list of names one after another, with no separator, into a builder whose
        /// initial capacity is 4235. The returned value is exactly that concatenation, in the order
        /// shown.
        /// </summary>
        private KeyValuePair<string, string> c9c4ed10dad25ae427572484e923c91af()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4235);
            builder.Append("CodeAcomba");
            builder.Append("Description");
            builder.Append("EnregSynchro");
            builder.Append("MemoID");
            builder.Append("Modif");
            builder.Append("Modif1");
            builder.Append("PK");
            builder.Append("Resume");
            builder.Append("Supprim");
            builder.Append("UseTrsfModel");
            builder.Append("cu_Code");
            builder.Append("cu_IndUtilise");
            builder.Append("cu_IndVendeur");
            builder.Append("intesptype");
            builder.Append("intJN");
            builder.Append("Op");
            builder.Append("Quantites");
            builder.Append("CCT");
            builder.Append("CF");
            builder.Append("CFConv");
            builder.Append("CFF");
            builder.Append("CFT");
            builder.Append("CIV");
            builder.Append("CMA");
            builder.Append("CMP");
            builder.Append("CMPE");
            builder.Append("CMPF");
            builder.Append("CPT");
            builder.Append("CPTF");
            builder.Append("CSO");
            builder.Append("CSOTYP");
            builder.Append("CST");
            builder.Append("CUG");
            builder.Append("CVT");
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroCOntext_COS_CodeSynchro_CodeSynchroObjet_COO_CodeSynchro]", builder.ToString());
        }
        /// <summary>
        /// Picks the intervention subtype from CIICONTEXTECODE: 'V' gives
        /// Intervention_InternalService, and any other value gives Intervention_ExternalService. A
        /// NULL does not equal 'V' in SQL, so it falls to the ELSE branch. The key is INTCODE from
        /// the joined table. The join needs both INTCODE and INTJN to match, so a row that matches
        /// on INTCODE but not INTJN is dropped.
        /// </summary>
        private KeyValuePair<string, string> c8af0fe2df8f6d1f633e4cb49e88e9028()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroContInter_CII_CodeSynchro_Inter_INT_Code]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](CASE WHEN ([Extent1].[CIICONTEXTECODE] " +
                    "= 'V') THEN 'AcombaAPP.Intervention_InternalService' ELSE 'AcombaAPP.Intervent" +
                    "ion_ExternalService' END, [Extent2].[INTCODE])\r\nFROM  [dbo].[CODESYNCHROINTER] " +
                    "AS [Extent1]\r\n    INNER JOIN [dbo].[CODESYNCHROINTERVENTIO] AS [Extent2] ON" +
                    " ([Extent1].[INTCODE]" +
                    " = [Extent2].[INTCODE]) AND ([Extent1].[INTJN] = [Extent2].[INTJN])");
        }
        /// <summary>
        /// Builds CodeSynchro_R rather than CodeSynchro, with three arguments: the fixed type name,
        /// COSCODE and RESCODE. The inner join keeps only CODESYNCHRORESSOURCE rows whose RESCODE
        /// also appears in CODESYNCHRORESSOURCE_RES.
        /// </summary>
        private KeyValuePair<string, string> c56197d38d83d9bc77a157bf9984a9bd2()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroRessource_RES_CodeSynchro_R_COS_CodeSynchro_R]", "SELECT VALUE -- Constructing CodeSynchro_R\r\n\t[CodeSynchro_R](\'AcombaAPP.Ressource\', [E" +
                    "xtent1].[COSCODE], [Extent2].[RESCODE])\r\nFROM  [dbo].[CODESYNCHRORESSOURCE] AS" +
                    " [Extent1]\r\n    INNER JOIN [dbo].[CODESYNCHRORESSOURCE_RES] AS [Extent2] ON [E" +
                    "xtent1].[RESCODE] = [Extent2].[RESCODE]");
        }
        /// <summary>
        /// Yields one row for every RESSOURCE row, with no join or filter, always typed
        /// AcombaAPP.Ressource and keyed by RESCODE.
        /// </summary>
        private KeyValuePair<string, string> c41cdbed87ca7be182215d3639ef1e9f7()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroRessource_RESSOURCE_RES_CodeSynchro_COS_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.Ressource\', [Extent1].[" +
                    "RESCODE])\r\nFROM  [dbo].[RESSOURCE] AS [Extent1]");
        }
        /// <summary>
        /// A resource is Ressource_Machine only when its RESCODE is '1' and the left-joined
        /// RESSOURCESUP row has a non-null, non-empty RESCODE. Everything else is
        /// Ressource_Technician. For example, RESCODE '1' with a matching RESSOURCESUP row gives
        /// Machine, but '1' with no such row leaves the joined column NULL and gives Technician,
        /// and '2' always gives Technician. The inner join to CODESYNCHRORESSOURCE_RES limits the
        /// rows to resources listed there.
        /// </summary>
        private KeyValuePair<string, string> ce05f7ff86dead297bbc402b4e3ad5a7e()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroRessource_RESSOURCE_RES_CodeSynchro_RES_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro]((CASE WHEN (([Extent1].[RESCODE" +
                    "] = \'1\') AND NOT(([Extent3].[RESCODE] IS NULL) OR ([Extent3].[RESCODE] = N\'\'))) " +
                    "THEN \'AcombaAPP.Ressource_Machine\' ELSE \'AcombaAPP.Ressource_Technician\' END), [E" +
                    "xtent1].[RESCODE])\r\nFROM  [dbo].[RESSOURCE] AS [Extent1]\r\n    INNER JOIN [dbo].[" +
                    "CODESYNCHRORESSOURCE_RES] AS [Extent2] ON [Extent1].[RESCODE] = [Extent2].[RESCO" +
                    "DE]\r\n    LEFT OUTER JOIN [dbo].[RESSOURCESUP] AS [Extent3] ON [Extent1].[RESCODE]" +
                    " = [Extent3].[RESCODE]");
        }
        /// <summary>
        /// Every row is typed Ressource_Machine. The WHERE clause passes only rows whose RESCODE
        /// equals '1', because that comparison already rules out NULL and the empty string. This
        /// covers the same rows that the machine branch picks in the resource view above, but read
        /// directly from RESSOURCESUP.
        /// </summary>
        private KeyValuePair<string, string> ce83544fb9c785cd4f2f6536e88540f6a()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroRessourceExt_RSE_CodeSynchro_RSE_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.Ressource_Machine\'" +
                    ", [Extent1].[RESCODE])\r\nFROM  [dbo].[RESSOURCESUP] AS [Extent1]\r\nWHERE ([Extent" +
                    "1].[RESCODE] = \'1\') AND NOT(([Extent1].[RESCODE] IS NULL) OR ([Extent1].[RESCODE]" +
                    " = N\'\'))");
        }
        /// <summary>
        /// Builds AxRessourceNiveau keyed by RNVCOD from CODESYNCHROPERSONNELNIVEAUX. The next
        /// method builds the same type and key column from PERSONNELNIVEAUX.
        /// </summary>
        private KeyValuePair<string, string> c5c6b4873d7fc9af9f22c512b89c15a7d()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroRessourceNiv_COS_CodeSynchro_CODESYNCHROPERSONNELN]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.AxRessourceNiveau\', " +
                    "[Extent1].[RNVCOD])\r\nFROM  [dbo].[CODESYNCHROPERSONNELNIVEAUX] AS [Extent1]");
        }
        /// <summary>
        /// Uses the same type and key shape as the preceding view, but reads PERSONNELNIVEAUX. A
        /// level code in both tables therefore gives the same key text from either view.
        /// </summary>
        private KeyValuePair<string, string> c35ae89437aa06f0296b3c1df76d87196()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroRessNiv_RNV_CodeSynchro_PERSONNELNIVEAUX_RNV_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.AxRessourceNiveau\', " +
                    "[Extent1].[RNVCOD])\r\nFROM  [dbo].[PERSONNELNIVEAUX] AS [Extent1]");
        }
        /// <summary>
        /// The inner join matches on both RSCCODE and RSCRSSCODE, but only RSCCODE goes into the
        /// key. Two joined rows that differ only in RSCRSSCODE therefore produce the same
        /// AxRessourceMaitrise key.
        /// </summary>
        private KeyValuePair<string, string> cd93e4c4d6487eabbea1052ca62453263()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroRessourceChoix_RSC_CodeSynchro_RSC_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.AxRessourceMaitrise\', " +
                    "[Extent1].[RSCCODE])\r\nFROM  [dbo].[RESSOURCECHOIX] AS [Extent1]\r\n    INNER JOIN " +
                    "[dbo].[CODESYNCHRORESSOURCECHOIX_RSC] AS [Extent2] ON ([Extent1].[RSCCODE] = [Ex" +
                    "tent2].[RSCCODE]) AND ([Extent1].[RSCRSSCODE] = [Extent2].[RSCRSSCODE])");
        }
        /// <summary>
        /// Builds AxRessourceMaitrise keyed by RSCCODE straight from CODESYNCHRORESSOURCECHOIX,
        /// with no join, so every row there appears.
        /// </summary>
        private KeyValuePair<string, string> c6bf5756057306043e33e0805f5160642()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroRessCh_RSC_CodeSynchro_RESSOURCECHOIX_RSC_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.AxRessourceMaitrise\', " +
                    "[Extent1].[RSCCODE])\r\nFROM  [dbo].[CODESYNCHRORESSOURCECHOIX] AS [Extent1]");
        }
        /// <summary>
        /// Picks the competence subtype from RSDGENRE: 'RB' gives AxCompetenceBase, and any other
        /// value, NULL included, gives AxCompetenceRessource. The key is RSDCODE in both cases.
        /// </summary>
        private KeyValuePair<string, string> cd7ae2e06d80d484f0de3c54d29e94008()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroRessourceDoss_RSD_CodeSynchro_RSD_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](CASE WHEN ([Extent1].[RSDGENRE]" +
                    " = \'RB\') THEN \'AcombaAPP.AxCompetenceBase\' ELSE \'AcombaAPP.AxCompetenceResso" +
                    "urce\' END, [Extent1].[RSDCODE])\r\nFROM  [dbo].[CODESYNCHRORESSOURCEDOSSIERS] AS" +
                    " [Extent1]");
        }
        /// <summary>
        /// Builds a fixed AxRessourceFacturation type keyed by FARCODE, one for each
        /// CODESYNCHRORESSOURCEFACTUR row.
        /// </summary>
        private KeyValuePair<string, string> c5c1a9f6a408264035e94571766cb0d20()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroRessourceFac_FAR_CodeSynchro_FAR_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.AxRessourceFacturatio" +
                    "n\', [Extent1].[FARCODE])\r\nFROM  [dbo].[CODESYNCHRORESSOURCEFACTUR] AS [Extent1]");
        }
        /// <summary>
        /// Picks the site subtype from CISCONTEXTECODE: 'S' gives Site_FromSite, and anything else
        /// gives Site_OriginSite. The key SITCODE is read from the joined CODESYNCHROSITE row,
        /// which the join condition makes equal to the intersite row's SITCODE.
        /// </summary>
        private KeyValuePair<string, string> c5c7a850177287a9f7b237fa1c80f6b7d()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroContSite_CIS_CodeSynchro_Site_SIT_Code]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](CASE WHEN ([Extent1].[CISCONTEXTEC" +
                    "ODE] = \'S\') THEN \'AcombaAPP.Site_FromSite\' ELSE \'AcombaAPP.Site_OriginSite\' END," +
                    " [Extent2].[SITCODE])\r\nFROM  [dbo].[CODESYNCHROINTERSITE] AS [Extent1]\r\n    INNER" +
                    " JOIN [dbo].[CODESYNCHROSITE] AS [Extent2] ON [Extent1].[SITCODE] = [Extent2].[S" +
                    "ITCODE]");
        }
        /// <summary>
        /// Builds AcombaAPP.Site keyed by SITCODE from CODESYNCHROSITE. The next view builds the
        /// same type and key from SITE.
        /// </summary>
        private KeyValuePair<string, string> c181d4ad3f3c1eaf8b737d5f3a6600b93()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroSite_COS_CodeSynchro_CODESYNCHROSITE_COS_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.Site\', [Extent1].[SIT" +
                    "CODE])\r\nFROM  [dbo].[CODESYNCHROSITE] AS [Extent1]");
        }
        /// <summary>
        /// Uses the same type and key column as the previous view, but reads the SITE table, so a
        /// site code in both tables maps to identical key text.
        /// </summary>
        private KeyValuePair<string, string> ca6d79fc0bfd1cc67d88b6745bef91148()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroSite_SITE_COS_CodeSynchro_SITE_SIT_Code]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.Site\', [Extent1].[SITC" +
                    "ODE])\r\nFROM  [dbo].[SITE] AS [Extent1]");
        }
        /// <summary>
        /// Builds AddressEtablissement with a two-part key, COMCODFAC and LigneFaturation, in that
        /// order.
        /// </summary>
        private KeyValuePair<string, string> cbffd9a79388029277293f4795930d6e1()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroAddressEtablissement_AddressEtb]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.AddressEtablissement" +
                    "\', [Extent1].[COMCODFAC], [Extent1].[LigneFaturation])\r\nFROM  [dbo].[ADRESSEETB" +
                    "LISSEMENT] AS [Extent1]");
        }
        /// <summary>
        /// Builds one Client for each CLIENT row, keyed by COMCOD.
        /// </summary>
        private KeyValuePair<string, string> cbda1ce44a8945eaa8630107e72d1b3fb()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroClient_CLIENT_COS_CodeSynchro_CLIENT_COM_CompteCode_CL]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.Client\', [Extent1].[CO" +
                    "MCOD])\r\nFROM  [dbo].[CLIENT] AS [Extent1]");
        }
        /// <summary>
        /// Builds one Command for each COMMANDE row, keyed by COMCODFAC.
        /// </summary>
        private KeyValuePair<string, string> c59f818afb4ddcbd2fee04829ce7ff6eb()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroCommande_COM_CodeSynchro_COMMANDE_COS_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.Command\', [Extent1]." +
                    "[COMCODFAC])\r\nFROM  [dbo].[COMMANDE] AS [Extent1]");
        }
        /// <summary>
        /// Builds one Request for each DEMANDE row, keyed by DEMCODE.
        /// </summary>
        private KeyValuePair<string, string> c99ed378c513c8d41450e3626fb6c5e7d()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroDemande_DEM_CodeSynchro_DEM_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.Request\', [Extent1].[D" +
                    "EMCODE])\r\nFROM  [dbo].[DEMANDE] AS [Extent1]");
        }
        /// <summary>
        /// Builds one Project for each DOSSIER row, keyed by DOSCOD.
        /// </summary>
        private KeyValuePair<string, string> c08a006f69ff990dc75e3584368e648f0()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroDom_DOS_CodeSynchro_DOSSIER_DOS_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.Project\', [Extent1].[" +
                    "DOSCOD])\r\nFROM  [dbo].[DOSSIER] AS [Extent1]");
        }
        /// <summary>
        /// Builds InterventionRequest with a two-part key, INTCODE then INTJUSCODE, from
        /// INTERVENTIO.
        /// </summary>
        private KeyValuePair<string, string> c5d98c0fca5f5863bb8bf709f12b446d3()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroIntervention_InterventionRequest]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.InterventionRequest" +
                    "\', [Extent1].[INTCODE], [Extent1].[INTJUSCODE])\r\nFROM  [dbo].[INTERVENTIO] AS [" +
                    "Extent1]");
        }
        /// <summary>
        /// Mirrors the intervention view near the top of the class with the two tables swapped.
        /// Here the discriminator INTCONTEXTECODE comes from CODESYNCHROINTERVENTIO, and INTCODE
        /// comes from CODESYNCHROINTER. The 'V' test and the two-column join on INTCODE and INTJN
        /// are the same, so 'V' gives InternalService and any other value gives ExternalService.
        /// </summary>
        private KeyValuePair<string, string> ce571883947875c526e45ca61325abe22()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroIntervention_INTERVENTIO_INT_CodeSynchro_INT_Code]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](CASE WHEN ([Extent1].[INTCONTEXTE" +
                    "CODE] = \'V\') THEN \'AcombaAPP.Intervention_InternalService\' ELSE \'AcombaAPP.Inter" +
                    "vention_ExternalService\' END, [Extent2].[INTCODE])\r\nFROM  [dbo].[CODESYNCHROINT" +
                    "ERVENTIO] AS [Extent1]\r\n    INNER JOIN [dbo].[CODESYNCHROINTER] AS [Extent2] ON ([" +
                    "Extent1].[INTCODE] = [Extent2].[INTCODE]) AND ([Extent1].[INTJN] = [Extent2].[INT" +
                    "JN])");
        }
        /// <summary>
        /// Builds AxParametreGeneral keyed by the parameter name PARNOM.
        /// </summary>
        private KeyValuePair<string, string> c40e319c8afc12695ca5d5b79c2bad16c()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroParameter_PAR_CodeSynchro_PARAMETR_PAR_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.AxParametreGeneral\'," +
                    " [Extent1].[PARNOM])\r\nFROM  [dbo].[PARAMETR] AS [Extent1]");
        }
        /// <summary>
        /// Builds AxParametreExploitation keyed by PAEPAR.
        /// </summary>
        private KeyValuePair<string, string> c48226c793006a3692fbdb3fb8d022813()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroParExploit_PAE_CodeSynchro_PAREXPLOITATION_PAE_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.AxParametreExploitat" +
                    "ion\', [Extent1].[PAEPAR])\r\nFROM  [dbo].[PAREXPLOITATION] AS [Extent1]");
        }
        /// <summary>
        /// Builds Technician keyed by PSVRSSCOD, one for each PERSONNEL row.
        /// </summary>
        private KeyValuePair<string, string> c3a194d235c4d0827d539c752bf738146()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroPersonnel_COS_CodeSynchro_PERSONNEL_PSV_RSS_CODE]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.Technician\', [Exten" +
                    "t1].[PSVRSSCOD])\r\nFROM  [dbo].[PERSONNEL] AS [Extent1]");
        }
        /// <summary>
        /// Builds AxTechnicianLeave with a four-part key in this order: PCGPSVRSS, PCGJCCOD,
        /// PCGDATDEB and PCGHEUDEB. Two leave rows differ in key only if at least one of these four
        /// columns differs.
        /// </summary>
        private KeyValuePair<string, string> c8aa80aae2f8517dc23b6ce666e778f61()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroPersonnel_COS_CodeSynchro_PERSONNELCONGE_PCG_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.AxTechnicianLeave\', [" +
                    "Extent1].[PCGPSVRSS], [Extent1].[PCGJCCOD], [Extent1].[PCGDATDEB], [Extent1].[PC" +
                    "GHEUDEB])\r\nFROM  [dbo].[PERSONNELCONGE] AS [Extent1]");
        }
        /// <summary>
        /// Builds AxTechnicianLink with a two-part key, PSIPSVRSS then PSIRSS2COD.
        /// </summary>
        private KeyValuePair<string, string> c58ffa72d8aebe3d665d57312bf37829f()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroPersonnelLi_PSI_CodeSynchro_PERSONNELLIEN_PSI_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.AxTechnicianLink\', [" +
                    "Extent1].[PSIPSVRSS], [Extent1].[PSIRSS2COD])\r\nFROM  [dbo].[PERSONNELLIEN] AS [" +
                    "Extent1]");
        }
        /// <summary>
        /// Reads PERSONNELNIVEAUX, as the AxRessourceNiveau view does, but builds
        /// AxTechnicienMaitrise with the two-part key PSNRSSCOD and PSNRSCCOD.
        /// </summary>
        private KeyValuePair<string, string> c6a9a963e268551f6c467f71d2d08344b()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroPersonnelNiv_PSN_CodeSynchro_PERSONNELNIVEAUX_PSN_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.AxTechnicienMaitrise" +
                    "\', [Extent1].[PSNRSSCOD], [Extent1].[PSNRSCCOD])\r\nFROM  [dbo].[PERSONNELNIVEAUX" +
                    "] AS [Extent1]");
        }
        /// <summary>
        /// Builds AxRapport keyed by RAPCOD.
        /// </summary>
        private KeyValuePair<string, string> c5ac8eabda4bcd0a13c112b67f6dfa943()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroRapport_RAP_CodeSynchro_RAPPORT_RAP_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.AxRapport\', [Extent1" +
                    "].[RAPCOD])\r\nFROM  [dbo].[RAPPORT] AS [Extent1]");
        }
        /// <summary>
        /// Assembles its value from fragments in a builder with an initial capacity of 2147. The
        /// fragments are appended without separators, so the value is their exact concatenation in
        /// the order written.
        /// </summary>
        private KeyValuePair<string, string> c42e70b92c7b77cfab6b50f2dd4211212()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2147);
            builder.Append("search for");
            builder.Append("SELECT VALUE -- Constructing CodeSynchro");
            builder.Append("\tCodeSynchro(CASE WHEN [Extent1].[CODECOD] IS NOT NULL THEN \'AcombaAPP.");
            builder.Append("CommandLine\' ELSE \'AcombaAPP.CommandL");
            builder.Append("ineSimple\' END, [Extent2].[CO");
            builder.Append("MCODFAC], [Extent2].[COLNUMLIG])\r\nFROM  [dbo].[COMMANDE] AS [Extent1]\r");
            builder.Append("\n    INNER JOIN [dbo].[COMMANDELIGNE] AS [Extent2] ON [Extent1].[COMCODFA");
            builder.Append("C] = [Extent2].[COMCODFAC");
            builder.Append("]");
            builder.Append("\t[Extent1].[COM");
            builder.Append("CODFAC] = [Extent2].[COM");
            builder.Append("CODFAC");
            return new KeyValuePair<string, string>("and can", builder.ToString());
        }
        /// <summary>
        /// Builds Request_Intervention with a two-part key, DEMCODE then DINCODE, from
        /// DEMANDEINTERVENTION.
        /// </summary>
        private KeyValuePair<string, string> cf8cf7e7684e6e1614fe1948eb1bdddfa()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroReqInter_DemCode_CodeSynchro_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.Request_Intervention" +
                    "\', [Extent1].[DEMCODE], [Extent1].[DINCODE])\r\nFROM  [dbo].[DEMANDEINTERVENTION" +
                    "] AS [Extent1]");
        }
        /// <summary>
        /// Builds Contract_Invoice keyed by COMCODFAC from CODESYNCHROCONTRATFACTURE.
        /// </summary>
        private KeyValuePair<string, string> ceff39425d77c19f93013ce123a729671()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroContratFac_FAC_CodeSynchro_FACTURE_FAC_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.Contract_Invoice\', [E" +
                    "xtent1].[COMCODFAC])\r\nFROM  [dbo].[CODESYNCHROCONTRATFACTURE] AS [Extent1]");
        }
        /// <summary>
        /// Builds Contract_Revision with the two-part key COMCODFAC and CAVNUM, so each revision
        /// number of a contract gets its own key.
        /// </summary>
        private KeyValuePair<string, string> cbe5f3b3acef67c2160e32e6a5e706356()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroContractRevision_CodeSynchronisation]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.Contract_Revision\', " +
                    "[Extent1].[COMCODFAC], [Extent1].[CAVNUM])\r\nFROM  [dbo].[CODESYNCHROCONTRATAVE" +
                    "NANTS] AS [Extent1]");
        }
        private KeyValuePair<string, string> cb5d99fd6c27d81772e5be6ea835e1901()
        {
            // This view keys the price structure on CSTNUM plus intesptype. The INTESPECE view for
            // the same type uses the same two columns, so both produce keys of the same length.
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroContAss_CST_CodeSynchro_INTESPECE_INTESPECECOMMANDE_INT_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.AxCommandPriceStructure\'" +
                    ", [Extent1].[CSTNUM], [Extent1].[intesptype])\r\nFROM  [dbo].[INTESPECECOMMANDE" +
                    "] AS [Extent1]");
        }
        private KeyValuePair<string, string> c051783ab8fcb5c9a30bf723766f523d5()
        {
            // This key is CSTNUM plus intesptype, matching the two-part key built from INTESPECECOMMANDE.
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroIntEsp_INT_CodeSynchro_INTESPECE_CST_CodeSynchro]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.AxCommandPriceStruct" +
                    "ure\', [Extent1].[CSTNUM], [Extent1].[intesptype])\r\nFROM  [dbo].[INTESPECE] AS [Extent1]");
        }
        /// <summary>
        /// Unlike most views here, uses the type name prefix Acomba. rather than AcombaAPP., with
        /// COO_Code as the key.
        /// </summary>
        private KeyValuePair<string, string> c78ef4565757b07d2829999d37afa00d6()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroAccessTypeObject_CodeSynchronisation]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'Acomba.AccessTypeObject\'," +
                    " [Extent1].[COO_Code])\r\nFROM  [dbo].[CODESYNCHROTYPEOBJET] AS [Extent1]");
        }
        /// <summary>
        /// Builds CodeSynchro_CodeSynchroObjet rather than CodeSynchro. The fixed type name is
        /// Acomba.CodeSynchro and the key is COO_Code from CODESYNCHROOBJECTTYPE.
        /// </summary>
        private KeyValuePair<string, string> c55725f13d32aaaa81d9c778dd89c69c8()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroCodeSynchro_CodeSynchroObjet]", "SELECT VALUE -- Constructing CodeSynchro_COO_CodeSynchro_CodeSynchroObjet_CodeSynchro" +
                    "\r\n\t[CodeSynchro_CodeSynchroObjet](\'Acomba.CodeSynchro\', [Extent1].[COO_Code])\r\nFROM" +
                    "  [dbo].[CODESYNCHROOBJECTTYPE] AS [Extent1]");
        }
        /// <summary>
        /// Picks ActionLine_Command when JALCOMCODFAC is not NULL, and ActionLine_Contract when it
        /// is NULL. The three-part key is JALORDRE, JALNUM, JALPHA, in that order.
        /// </summary>
        private KeyValuePair<string, string> cb89129d101d0fef2e89e48aa3375caae()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroJALCont_JALCONTRATLIGNE_JAC_CodeSynchronisation_Codesync]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](CASE WHEN NOT([Extent1].[JALCOM" +
                    "CODFAC] IS NULL) THEN \'AcombaAPP.ActionLine_Command\' ELSE \'AcombaAPP.ActionLine_" +
                    "Contract\' END, [Extent1].[JALORDRE], [Extent1].[JALNUM], [Extent1].[JALPHA])\r\nF" +
                    "ROM  [dbo].[CODESYNCHROJALCONTLIGNE] AS [Extent1]");
        }
        /// <summary>
        /// Uses the same key as the previous view, but takes the discriminator from the left-joined
        /// JALCONTRATLIGNE, which must match on all three key columns. When no contract line
        /// matches, every Extent2 column is NULL, so the row becomes ActionLine_Contract. For
        /// example, a row whose matching contract line has JALCOMCODFAC set becomes
        /// ActionLine_Command.
        /// </summary>
        private KeyValuePair<string, string> ca0d77f1843305a058d8da8800473f933()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroJAL_JAL_CodeSynchronisation_JALCONTRATLIGNE_JAC_CodeSynchronisation]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](CASE WHEN NOT([Extent2].[JALCO" +
                    "MCODFAC] IS NULL) THEN \'AcombaAPP.ActionLine_Command\' ELSE \'AcombaAPP.ActionLine" +
                    "_Contract\' END, [Extent1].[JALORDRE], [Extent1].[JALNUM], [Extent1].[JALPHA])\r\nF" +
                    "ROM  [dbo].[CODESYNCHROJALCONTLIGNE] AS [Extent1]\r\nLEFT OUTER JOIN [dbo].[JALCON" +
                    "TRATLIGNE] AS [Extent2] ON ([Extent1].[JALPHA] = [Extent2].[JALPHA]) AND ([Exten" +
                    "t1].[JALNUM] = [Extent2].[JALNUM]) AND ([Extent1].[JALORDRE] = [Extent2].[JALORDR" +
                    "E])");
        }
        /// <summary>
        /// The test runs the other way from the contract-line views. A NULL JALCOMCODECONTRAT gives
        /// ActionLine_Command, and a non-null one gives ActionLine_Contract. The key is
        /// JALCOMORDRE, JALCOMNUM, JALCOMPHA.
        /// </summary>
        private KeyValuePair<string, string> c087c5475e5ab4f20a6c45f580215cd32()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroJALCom_JALCOMMANDELIGNE_JCO_CodeSynchronisation_Codesync]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](CASE WHEN ([Extent1].[JALCOMCOD" +
                    "ECONTRAT] IS NULL) THEN \'AcombaAPP.ActionLine_Command\' ELSE \'AcombaAPP.ActionLine" +
                    "_Contract\' END, [Extent1].[JALCOMORDRE], [Extent1].[JALCOMNUM], [Extent1].[JALCOM" +
                    "PHA])\r\nFROM  [dbo].[CODESYNCHROJALCOMLIGNE] AS [Extent1]");
        }
        /// <summary>
        /// Builds the fixed AxActionLine type from the same three CODESYNCHROJALCONTLIGNE columns
        /// that the contract-line views use, so a given row yields the same key parts here as
        /// there.
        /// </summary>
        private KeyValuePair<string, string> c5253cbd07fc27066fb73c65bfe25d679()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroActionLine_JALCONTRATLIGNE_JAC_CodeSynchronisation_Codesync]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.AxActionLine\', [Ext" +
                    "ent1].[JALORDRE], [Extent1].[JALNUM], [Extent1].[JALPHA])\r\nFROM  [dbo].[CODESYN" +
                    "CHROJALCONTLIGNE] AS [Extent1]");
        }
        /// <summary>
        /// Builds AxActionLine from CODESYNCHROJALCOMLIGNE, using the order, number and phase
        /// columns in the same order as the contract-line version.
        /// </summary>
        private KeyValuePair<string, string> c5c4179c87e6807a78e95d04a7fdf8580()
        {
            return new KeyValuePair<string, string>("[CodeSynchro.FK_CodeSynchroActionLineCommand_JALCOMMANDELIGNE_JCO_CodeSynchronisation_Codesync]", "SELECT VALUE -- Constructing CodeSynchro\r\n\t[CodeSynchro](\'AcombaAPP.AxActionLine\', [Extent" +
                    "1].[JALCOMORDRE], [Extent1].[JALCOMNUM], [Extent1].[JALCOMPHA])\r\nFROM  [dbo].[CO" +
                    "DESYNCHROJALCOMLIGNE] AS [Extent1]");
        }
    }
}
