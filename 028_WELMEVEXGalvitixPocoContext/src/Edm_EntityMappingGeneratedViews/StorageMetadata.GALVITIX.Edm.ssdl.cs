namespace Edm_EntityMappingGeneratedViews
{
    
    public sealed partial class ViewsForBaseEntitySets75DDCA3C90B765E6411B77D1FAFF8514B549D73C3DD47333628CFDF5428746A7 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c246409ae778567dd550d72efb941fbfc()
        {
            // The key must equal the extent name exactly, because the view is looked up by that
            // key. Across every entry here, a PK path in the view name pairs with (False) and an
            // FK path pairs with (True). Keep that pairing if an entry is edited.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_APARATE_TIP_MJLOC", @"Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_APARATE_TIP_MJLOC.DT_APARATE_TIP_MJLOC(False)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c5f6aced9e616d6fdaddeb5ec7ddae9bd()
        {
            // This entry uses an FK path, so it ends in (True), like the other FK entries.
            // DT_COMENZI_ACHIZITII_LINII is also one branch of the union at line 230, so a rename
            // has to be made in both places.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_COMENZI_ACHIZITII_LINII", @"Galvitix.MappingViews.FROM_ACOMBACTX.FK.DT_COMENZI_ACHIZITII_LINII.DT_COMENZI_ACHIZITII_LINII(True)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> cc3d9a0c48dc050bf30852ef0fc483acf()
        {
            // This key differs from line 26 only by the _CU suffix. A typo here would silently
            // point at the neighbouring set rather than fail as an unknown name.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_COMENZI_ACHIZITII_LINII_CU", @"Galvitix.MappingViews.FROM_ACOMBACTX.FK.DT_COMENZI_ACHIZITII_LINII_CU.DT_COMENZI_ACHIZITII_LINII_CU(True)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c8a0c226e613e957d2daa4bb7aa833277()
        {
            // This is an FK path ending in (True). Its columns have the same five-part shape as
            // the purchase order lines: firm, location, type, a decimal key and Al.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_CONTRACTE_LIVRARE_LINII", @"Galvitix.MappingViews.FROM_ACOMBACTX.FK.DT_CONTRACTE_LIVRARE_LINII.DT_CONTRACTE_LIVRARE_LINII(True)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c7278e0b80a9cb8356943576ccd8e708e()
        {
            // This is a PK path ending in (False). The matching branch in the union at line 230
            // projects only two columns, NumeTabela and Id.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_DOSARE_ACTIVE_RESTRICTION", @"Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_DOSARE_ACTIVE_RESTRICTION.DT_DOSARE_ACTIVE_RESTRICTION(False)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> cc5e649238875ec3f77af51f92c6a303c()
        {
            // This is a PK path ending in (False). Its branch at line 230 casts RespectLuni to
            // Int16 rather than Decimal, so the conceptual property must stay Int16.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_DOSARE_CONTABIL", @"Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_DOSARE_CONTABIL.DT_DOSARE_CONTABIL(False)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> cc92712d1c7f8de7ae3391cb5dbf82cc2()
        {
            // DT_GRUPE_GENE, _FORMS and _REPORTS are three separate keys that share one
            // nine-column layout. Each one still needs its own entry and its own union branch.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_GRUPE_GENE", @"Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_GRUPE_GENE.DT_GRUPE_GENE(False)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c7af823b89b979e06492ff8939e097979()
        {
            // This has the same layout as DT_GRUPE_GENE but is a distinct extent. The key and the
            // view name must carry the _FORMS suffix in both places.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_GRUPE_GENE_FORMS", @"Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_GRUPE_GENE_FORMS.DT_GRUPE_GENE_FORMS(False)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c3ece2f69533301966e6298444d8c3b3c()
        {
            // This has the same layout as DT_GRUPE_GENE but is a distinct extent. The key and the
            // view name must carry the _REPORTS suffix in both places.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_GRUPE_GENE_REPORTS", @"Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_GRUPE_GENE_REPORTS.DT_GRUPE_GENE_REPORTS(False)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> cbacb12b7ce9d5ad8cd47876d40f1c3e1()
        {
            // This is an FK path ending in (True). The same set appears as the first branch of the
            // union at line 197, with IdMotDev as its fifth column.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_IMPUNERI_MOT_MODIF_DEV", @"Galvitix.MappingViews.FROM_ACOMBACTX.FK.DT_IMPUNERI_MOT_MODIF_DEV.DT_IMPUNERI_MOT_MODIF_DEV(True)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> ccc3834cd055657a210a1a84116ad5fea()
        {
            // This is an FK path ending in (True). It appears as the second branch of the union at
            // line 197, with IdImpunere as its fifth column.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_IMPUNERI_RESURSE", @"Galvitix.MappingViews.FROM_ACOMBACTX.FK.DT_IMPUNERI_RESURSE.DT_IMPUNERI_RESURSE(True)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c09a3acfef62e8b5734bdfec71fec56f6()
        {
            // This is an FK path ending in (True). It is the third branch at line 197, and there
            // the fifth column is cast to String (NumeUtilizator) where the two sibling branches
            // use Decimal.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_IMPUNERI_UTILIZATORI_DOC", @"Galvitix.MappingViews.FROM_ACOMBACTX.FK.DT_IMPUNERI_UTILIZATORI_DOC.DT_IMPUNERI_UTILIZATORI_DOC(True)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c91b57546639fa576bda56773c27962e4()
        {
            // The key is only two letters long, so it is easy to collide with another set when
            // searching or renaming. Match it exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_LM", @"Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_LM.DT_LM(False)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> cff1e467553333d78eea171563404fb63()
        {
            // This is a PK path ending in (False). Its branch at line 230 casts three
            // operation-type columns to Int16 and Id to Decimal.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_NM_TRANSFERI", @"Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_NM_TRANSFERI.DT_NM_TRANSFERI(False)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c8edacf6643850e7b701e29f74f818904()
        {
            // This is a PK path ending in (False). Its branch at line 230 has ten columns, DT_1
            // through DT_10, and each position must line up with the storage column order.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_NR_REGCOM", @"Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_NR_REGCOM.DT_NR_REGCOM(False)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> cc531e9075acc9f90f9a792a4f4dde4b9()
        {
            // DT_PARTENERI, DT_PARTENERI_GRUPE and DT_PARTENERI_INT share one 29-column layout.
            // Changing a column in one usually means changing all three union branches.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_PARTENERI", @"Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_PARTENERI.DT_PARTENERI(False)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> cedb0e4e15611fa46d72ba2aebfd041e0()
        {
            // This is a partner variant with the same 29-column projection as DT_PARTENERI. Keep
            // the _INT suffix identical in the key and in the view name.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_PARTENERI_INT", @"Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_PARTENERI_INT.DT_PARTENERI_INT(False)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c866fb79faf15a90e78dc552671100612()
        {
            // This is a partner variant with the same 29-column projection as DT_PARTENERI. Keep
            // the _GRUPE suffix identical in the key and in the view name.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_PARTENERI_GRUPE", @"Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_PARTENERI_GRUPE.DT_PARTENERI_GRUPE(False)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c145b5b9bd5b8d49211921b5ffa200883()
        {
            // This is a PK path ending in (False). Its branch at line 230 mixes String, Decimal,
            // Int16 and DateTime casts. Each cast has to match the conceptual property type, or
            // loading the view fails.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_RESURSE_DATE", @"Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_RESURSE_DATE.DT_RESURSE_DATE(False)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c715ef16151ac929586bb33d553c5e6bc()
        {
            // This is a PK path ending in (False). Its branch at line 230 is the widest
            // non-partner projection, at 27 columns, and most flag columns in it are Int16.
            return new System.Collections.Generic.KeyValuePair<string, string>("DT_TIP_RESURSE_CAMPURI", @"Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_TIP_RESURSE_CAMPURI.DT_TIP_RESURSE_CAMPURI(False)");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> cd1e21a13c18c3eb2b0b7319e08937014()
        {
            // Unlike the entries above, this value is full Entity SQL and not a name reference. It
            // joins three FK sets with UNION ALL, so rows are concatenated and duplicates are
            // kept. Every branch projects five columns in the same order and under the same
            // aliases. Only the fifth column's type and name differ between branches. Inside
            // doubled quotes, "" is how a verbatim C# string holds a literal quote, so TypeName
            // reads as a quoted type name in the query. Each branch's TypeName must name the TO_
            // type that matches its FROM_ constructor. The trailing line break before the closing
            // quote is part of the string.
            return new System.Collections.Generic.KeyValuePair<string, string>("MDAUX_GALVITIX", @"SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.FK.DT_IMPUNERI_MOT_MODIF_DEV(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_IMPUNERI_MOT_MODIF_DEV"",
    cast(FK_DT_IMPUNERI_MOT_MODIF_DEV.DT_1 as [System.String]) as CarticardAuxFirma,
    cast(FK_DT_IMPUNERI_MOT_MODIF_DEV.DT_2 as [System.String]) as CarticardAuxGestiune,
    cast(FK_DT_IMPUNERI_MOT_MODIF_DEV.DT_3 as [System.String]) as CarticardAuxTip,
    cast(FK_DT_IMPUNERI_MOT_MODIF_DEV.DT_4 as [System.Decimal]) as CarticardAux,
    cast(FK_DT_IMPUNERI_MOT_MODIF_DEV.DT_5 as [System.Decimal]) as IdMotDev
) AS FK_DT_IMPUNERI_MOT_MODIF_DEV
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.FK.DT_IMPUNERI_RESURSE(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_IMPUNERI_RESURSE"",
    cast(FK_DT_IMPUNERI_RESURSE.DT_1 as [System.String]) as CarticardAuxFirma,
    cast(FK_DT_IMPUNERI_RESURSE.DT_2 as [System.String]) as CarticardAuxGestiune,
    cast(FK_DT_IMPUNERI_RESURSE.DT_3 as [System.String]) as CarticardAuxTip,
    cast(FK_DT_IMPUNERI_RESURSE.DT_4 as [System.Decimal]) as CarticardAux,
    cast(FK_DT_IMPUNERI_RESURSE.DT_5 as [System.Decimal]) as IdImpunere
) AS FK_DT_IMPUNERI_RESURSE
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.FK.DT_IMPUNERI_UTILIZATORI_DOC(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_IMPUNERI_UTILIZATORI_DOC"",
    cast(FK_DT_IMPUNERI_UTILIZATORI_DOC.DT_1 as [System.String]) as CarticardAuxFirma,
    cast(FK_DT_IMPUNERI_UTILIZATORI_DOC.DT_2 as [System.String]) as CarticardAuxGestiune,
    cast(FK_DT_IMPUNERI_UTILIZATORI_DOC.DT_3 as [System.String]) as CarticardAuxTip,
    cast(FK_DT_IMPUNERI_UTILIZATORI_DOC.DT_4 as [System.Decimal]) as CarticardAux,
    cast(FK_DT_IMPUNERI_UTILIZATORI_DOC.DT_5 as [System.String]) as NumeUtilizator
) AS FK_DT_IMPUNERI_UTILIZATORI_DOC
");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> cd65626388998199d32c235912b733a39()
        {
            // This is full Entity SQL that unions every set listed above, plus MDAUX_GALVITIX and
            // SYSINFO_GALVITIX, in one UNION ALL chain. UNION ALL does no deduplication, so each
            // branch contributes all of its rows. Branches are aliased Extent1 and Extent16 to
            // Extent30, and FK branches are aliased by their set name. Each alias is local to its
            // own branch, so reusing a number across branches would still parse, but aliases must
            // stay unique within a branch. Within a branch, DT_n must follow the storage column
            // order. For example, DT_PARTENERI maps DT_27 to Id as Decimal and DT_29 to ParentId
            // as Decimal. Swapping those two positions would still compile but would load the
            // wrong values. The SYSINFO_GALVITIX branch runs to DT_61, and its Features columns
            // are cast to Binary, so their properties must be byte arrays. Adding a set means
            // adding both a name entry and a branch here. Removing one means removing both.
            return new System.Collections.Generic.KeyValuePair<string, string>("SYSINFO_GALVITIX", @"SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_APARATE_TIP_MJLOC(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_APARATE_TIP_MJLOC"",
    cast(Extent1.DT_1 as [System.String]) as CarticardAuxFirma,
    cast(Extent1.DT_2 as [System.String]) as CarticardAuxModel,
    cast(Extent1.DT_3 as [System.String]) as CarticardAuxTip,
    cast(Extent1.DT_4 as [System.Decimal]) as CarticardAux
) AS Extent1
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.FK.DT_COMENZI_ACHIZITII_LINII(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_COMENZI_ACHIZITII_LINII"",
    cast(FK_DT_COMENZI_ACHIZITII_LINII.DT_1 as [System.String]) as CarticardAuxFirma,
    cast(FK_DT_COMENZI_ACHIZITII_LINII.DT_2 as [System.String]) as CarticardAuxGestiune,
    cast(FK_DT_COMENZI_ACHIZITII_LINII.DT_3 as [System.String]) as CarticardAuxTip,
    cast(FK_DT_COMENZI_ACHIZITII_LINII.DT_4 as [System.Decimal]) as CarticardAux,
    cast(FK_DT_COMENZI_ACHIZITII_LINII.DT_5 as [System.Decimal]) as Al
) AS FK_DT_COMENZI_ACHIZITII_LINII
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.FK.DT_COMENZI_ACHIZITII_LINII_CU(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_COMENZI_ACHIZITII_LINII_CU"",
    cast(FK_DT_COMENZI_ACHIZITII_LINII_CU.DT_1 as [System.String]) as CarticardAuxFirma,
    cast(FK_DT_COMENZI_ACHIZITII_LINII_CU.DT_2 as [System.String]) as CarticardAuxGestiune,
    cast(FK_DT_COMENZI_ACHIZITII_LINII_CU.DT_3 as [System.String]) as CarticardAuxTip,
    cast(FK_DT_COMENZI_ACHIZITII_LINII_CU.DT_4 as [System.Decimal]) as CarticardAux,
    cast(FK_DT_COMENZI_ACHIZITII_LINII_CU.DT_5 as [System.Decimal]) as Al,
    cast(FK_DT_COMENZI_ACHIZITII_LINII_CU.DT_6 as [System.Decimal]) as CodUnic,
    cast(FK_DT_COMENZI_ACHIZITII_LINII_CU.DT_7 as [System.Decimal]) as TipCod
) AS FK_DT_COMENZI_ACHIZITII_LINII_CU
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.FK.DT_CONTRACTE_LIVRARE_LINII(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_CONTRACTE_LIVRARE_LINII"",
    cast(FK_DT_CONTRACTE_LIVRARE_LINII.DT_1 as [System.String]) as CarticardAuxFirma,
    cast(FK_DT_CONTRACTE_LIVRARE_LINII.DT_2 as [System.String]) as CarticardAuxGestiune,
    cast(FK_DT_CONTRACTE_LIVRARE_LINII.DT_3 as [System.String]) as CarticardAuxTip,
    cast(FK_DT_CONTRACTE_LIVRARE_LINII.DT_4 as [System.Decimal]) as CarticardAux,
    cast(FK_DT_CONTRACTE_LIVRARE_LINII.DT_5 as [System.Decimal]) as Al
) AS FK_DT_CONTRACTE_LIVRARE_LINII
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_DOSARE_ACTIVE_RESTRICTION(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_DOSARE_ACTIVE_RESTRICTION"",
    cast(Extent16.DT_1 as [System.String]) as NumeTabela,
    cast(Extent16.DT_2 as [System.Decimal]) as Id
) AS Extent16
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_DOSARE_CONTABIL(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_DOSARE_CONTABIL"",
    cast(Extent17.DT_1 as [System.String]) as TipOperator,
    cast(Extent17.DT_2 as [System.String]) as TipTermen,
    cast(Extent17.DT_3 as [System.String]) as TipDosareCuFiltru,
    cast(Extent17.DT_4 as [System.String]) as WhereDoc,
    cast(Extent17.DT_5 as [System.String]) as WhereTerm,
    cast(Extent17.DT_6 as [System.Decimal]) as NrDoc,
    cast(Extent17.DT_7 as [System.Decimal]) as NrTerm,
    cast(Extent17.DT_8 as [System.Decimal]) as Prefixe,
    cast(Extent17.DT_9 as [System.Int16]) as RespectLuni
) AS Extent17
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_GRUPE_GENE(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_GRUPE_GENE"",
    cast(Extent18.DT_1 as [System.String]) as Nume,
    cast(Extent18.DT_2 as [System.String]) as Descriere,
    cast(Extent18.DT_3 as [System.String]) as Comentarii,
    cast(Extent18.DT_4 as [System.String]) as NumeOrganizatie,
    cast(Extent18.DT_5 as [System.String]) as AdresaOrganizatie,
    cast(Extent18.DT_6 as [System.String]) as FormCaption,
    cast(Extent18.DT_7 as [System.String]) as AdresaSite,
    cast(Extent18.DT_8 as [System.Int16]) as IsGroup,
    cast(Extent18.DT_9 as [System.Int64]) as Id
) AS Extent18
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_GRUPE_GENE_FORMS(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_GRUPE_GENE_FORMS"",
    cast(Extent19.DT_1 as [System.String]) as Nume,
    cast(Extent19.DT_2 as [System.String]) as Descriere,
    cast(Extent19.DT_3 as [System.String]) as Comentarii,
    cast(Extent19.DT_4 as [System.String]) as NumeOrganizatie,
    cast(Extent19.DT_5 as [System.String]) as AdresaOrganizatie,
    cast(Extent19.DT_6 as [System.String]) as FormCaption,
    cast(Extent19.DT_7 as [System.String]) as AdresaSite,
    cast(Extent19.DT_8 as [System.Int16]) as IsGroup,
    cast(Extent19.DT_9 as [System.Int64]) as Id
) AS Extent19
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_GRUPE_GENE_REPORTS(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_GRUPE_GENE_REPORTS"",
    cast(Extent20.DT_1 as [System.String]) as Nume,
    cast(Extent20.DT_2 as [System.String]) as Descriere,
    cast(Extent20.DT_3 as [System.String]) as Comentarii,
    cast(Extent20.DT_4 as [System.String]) as NumeOrganizatie,
    cast(Extent20.DT_5 as [System.String]) as AdresaOrganizatie,
    cast(Extent20.DT_6 as [System.String]) as FormCaption,
    cast(Extent20.DT_7 as [System.String]) as AdresaSite,
    cast(Extent20.DT_8 as [System.Int16]) as IsGroup,
    cast(Extent20.DT_9 as [System.Int64]) as Id
) AS Extent20
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_LM(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_LM"",
    cast(Extent21.DT_1 as [System.String]) as Firma,
    cast(Extent21.DT_2 as [System.String]) as Tip,
    cast(Extent21.DT_3 as [System.String]) as ValoareMin,
    cast(Extent21.DT_4 as [System.String]) as ValoareMax,
    cast(Extent21.DT_5 as [System.String]) as Separator,
    cast(Extent21.DT_6 as [System.String]) as Sirag,
    cast(Extent21.DT_7 as [System.Decimal]) as CarticardAux
) AS Extent21
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_NM_TRANSFERI(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_NM_TRANSFERI"",
    cast(Extent22.DT_1 as [System.String]) as Numar,
    cast(Extent22.DT_2 as [System.Int16]) as TipOperatie,
    cast(Extent22.DT_3 as [System.Int16]) as TipOperare,
    cast(Extent22.DT_4 as [System.Int16]) as TipStergere,
    cast(Extent22.DT_5 as [System.Decimal]) as Id
) AS Extent22
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_NR_REGCOM(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_NR_REGCOM"",
    cast(Extent23.DT_1 as [System.String]) as TipOperator,
    cast(Extent23.DT_2 as [System.Int16]) as TipNrWatcher,
    cast(Extent23.DT_3 as [System.Int16]) as SinCtrlPartiSep,
    cast(Extent23.DT_4 as [System.Int16]) as SinCtrlTipPart,
    cast(Extent23.DT_5 as [System.Decimal]) as NrCrt,
    cast(Extent23.DT_6 as [System.Decimal]) as NrPrgIntegrare,
    cast(Extent23.DT_7 as [System.Decimal]) as NrCtrlPartI,
    cast(Extent23.DT_8 as [System.Decimal]) as NrMaxPartI,
    cast(Extent23.DT_9 as [System.Decimal]) as NrCtrlPartII,
    cast(Extent23.DT_10 as [System.Decimal]) as NrMaxPartII
) AS Extent23
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_PARTENERI(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_PARTENERI"",
    cast(Extent24.DT_1 as [System.String]) as Cod,
    cast(Extent24.DT_2 as [System.String]) as Denumire,
    cast(Extent24.DT_3 as [System.String]) as Cont,
    cast(Extent24.DT_4 as [System.String]) as Banca,
    cast(Extent24.DT_5 as [System.String]) as CodFiscal,
    cast(Extent24.DT_6 as [System.String]) as Registru,
    cast(Extent24.DT_7 as [System.String]) as ContCor,
    cast(Extent24.DT_8 as [System.String]) as Localitate,
    cast(Extent24.DT_9 as [System.String]) as Adresa,
    cast(Extent24.DT_10 as [System.String]) as Judet,
    cast(Extent24.DT_11 as [System.String]) as Tara,
    cast(Extent24.DT_12 as [System.String]) as UserInregistrare,
    cast(Extent24.DT_13 as [System.DateTime]) as DataInregistrare,
    cast(Extent24.DT_14 as [System.String]) as UserModificare,
    cast(Extent24.DT_15 as [System.DateTime]) as DataModificare,
    cast(Extent24.DT_16 as [System.String]) as Comentariu,
    cast(Extent24.DT_17 as [System.Int16]) as Blocat,
    cast(Extent24.DT_18 as [System.String]) as UserBlocare,
    cast(Extent24.DT_19 as [System.Int16]) as TVAIncasare,
    cast(Extent24.DT_20 as [System.String]) as FormaPlata,
    cast(Extent24.DT_21 as [System.String]) as Agent,
    cast(Extent24.DT_22 as [System.String]) as Delegat,
    cast(Extent24.DT_23 as [System.String]) as CI,
    cast(Extent24.DT_24 as [System.String]) as Eliberat,
    cast(Extent24.DT_25 as [System.String]) as AUto,
    cast(Extent24.DT_26 as [System.String]) as Categorie,
    cast(Extent24.DT_27 as [System.Decimal]) as Id,
    cast(Extent24.DT_28 as [System.Int16]) as IsGroup,
    cast(Extent24.DT_29 as [System.Decimal]) as ParentId
) AS Extent24
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_PARTENERI_GRUPE(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_PARTENERI_GRUPE"",
    cast(Extent25.DT_1 as [System.String]) as Cod,
    cast(Extent25.DT_2 as [System.String]) as Denumire,
    cast(Extent25.DT_3 as [System.String]) as Cont,
    cast(Extent25.DT_4 as [System.String]) as Banca,
    cast(Extent25.DT_5 as [System.String]) as CodFiscal,
    cast(Extent25.DT_6 as [System.String]) as Registru,
    cast(Extent25.DT_7 as [System.String]) as ContCor,
    cast(Extent25.DT_8 as [System.String]) as Localitate,
    cast(Extent25.DT_9 as [System.String]) as Adresa,
    cast(Extent25.DT_10 as [System.String]) as Judet,
    cast(Extent25.DT_11 as [System.String]) as Tara,
    cast(Extent25.DT_12 as [System.String]) as UserInregistrare,
    cast(Extent25.DT_13 as [System.DateTime]) as DataInregistrare,
    cast(Extent25.DT_14 as [System.String]) as UserModificare,
    cast(Extent25.DT_15 as [System.DateTime]) as DataModificare,
    cast(Extent25.DT_16 as [System.String]) as Comentariu,
    cast(Extent25.DT_17 as [System.Int16]) as Blocat,
    cast(Extent25.DT_18 as [System.String]) as UserBlocare,
    cast(Extent25.DT_19 as [System.Int16]) as TVAIncasare,
    cast(Extent25.DT_20 as [System.String]) as FormaPlata,
    cast(Extent25.DT_21 as [System.String]) as Agent,
    cast(Extent25.DT_22 as [System.String]) as Delegat,
    cast(Extent25.DT_23 as [System.String]) as CI,
    cast(Extent25.DT_24 as [System.String]) as Eliberat,
    cast(Extent25.DT_25 as [System.String]) as AUto,
    cast(Extent25.DT_26 as [System.String]) as Categorie,
    cast(Extent25.DT_27 as [System.Decimal]) as Id,
    cast(Extent25.DT_28 as [System.Int16]) as IsGroup,
    cast(Extent25.DT_29 as [System.Decimal]) as ParentId
) AS Extent25
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_PARTENERI_INT(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_PARTENERI_INT"",
    cast(Extent26.DT_1 as [System.String]) as Cod,
    cast(Extent26.DT_2 as [System.String]) as Denumire,
    cast(Extent26.DT_3 as [System.String]) as Cont,
    cast(Extent26.DT_4 as [System.String]) as Banca,
    cast(Extent26.DT_5 as [System.String]) as CodFiscal,
    cast(Extent26.DT_6 as [System.String]) as Registru,
    cast(Extent26.DT_7 as [System.String]) as ContCor,
    cast(Extent26.DT_8 as [System.String]) as Localitate,
    cast(Extent26.DT_9 as [System.String]) as Adresa,
    cast(Extent26.DT_10 as [System.String]) as Judet,
    cast(Extent26.DT_11 as [System.String]) as Tara,
    cast(Extent26.DT_12 as [System.String]) as UserInregistrare,
    cast(Extent26.DT_13 as [System.DateTime]) as DataInregistrare,
    cast(Extent26.DT_14 as [System.String]) as UserModificare,
    cast(Extent26.DT_15 as [System.DateTime]) as DataModificare,
    cast(Extent26.DT_16 as [System.String]) as Comentariu,
    cast(Extent26.DT_17 as [System.Int16]) as Blocat,
    cast(Extent26.DT_18 as [System.String]) as UserBlocare,
    cast(Extent26.DT_19 as [System.Int16]) as TVAIncasare,
    cast(Extent26.DT_20 as [System.String]) as FormaPlata,
    cast(Extent26.DT_21 as [System.String]) as Agent,
    cast(Extent26.DT_22 as [System.String]) as Delegat,
    cast(Extent26.DT_23 as [System.String]) as CI,
    cast(Extent26.DT_24 as [System.String]) as Eliberat,
    cast(Extent26.DT_25 as [System.String]) as AUto,
    cast(Extent26.DT_26 as [System.String]) as Categorie,
    cast(Extent26.DT_27 as [System.Decimal]) as Id,
    cast(Extent26.DT_28 as [System.Int16]) as IsGroup,
    cast(Extent26.DT_29 as [System.Decimal]) as ParentId
) AS Extent26
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_RESURSE_DATE(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_RESURSE_DATE"",
    cast(Extent27.DT_1 as [System.String]) as CarticardAuxFirma,
    cast(Extent27.DT_2 as [System.String]) as CarticardAuxGestiune,
    cast(Extent27.DT_3 as [System.String]) as CarticardAuxTip,
    cast(Extent27.DT_4 as [System.Decimal]) as CarticardAux,
    cast(Extent27.DT_5 as [System.Int16]) as Grupare,
    cast(Extent27.DT_6 as [System.String]) as NumeImpunere,
    cast(Extent27.DT_7 as [System.Decimal]) as ValoareImpunere,
    cast(Extent27.DT_8 as [System.Decimal]) as ValoareMax,
    cast(Extent27.DT_9 as [System.Decimal]) as ValoareMin,
    cast(Extent27.DT_10 as [System.DateTime]) as Data,
    cast(Extent27.DT_11 as [System.Decimal]) as GrupPgci
) AS Extent27
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.PK.DT_TIP_RESURSE_CAMPURI(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.DT_TIP_RESURSE_CAMPURI"",
    cast(Extent28.DT_1 as [System.Decimal]) as CarticardAux,
    cast(Extent28.DT_2 as [System.Int16]) as Grupare1,
    cast(Extent28.DT_3 as [System.Int16]) as Grupare2,
    cast(Extent28.DT_4 as [System.Int16]) as Grupare3,
    cast(Extent28.DT_5 as [System.Int16]) as Grupare4,
    cast(Extent28.DT_6 as [System.Int16]) as InvStoc,
    cast(Extent28.DT_7 as [System.Int16]) as InvPre,
    cast(Extent28.DT_8 as [System.Int16]) as AltePre,
    cast(Extent28.DT_9 as [System.String]) as CategoriePre,
    cast(Extent28.DT_10 as [System.String]) as Cont,
    cast(Extent28.DT_11 as [System.String]) as CodVama,
    cast(Extent28.DT_12 as [System.String]) as CodVamaExceptie,
    cast(Extent28.DT_13 as [System.Int16]) as ExceptiePozitivaVama,
    cast(Extent28.DT_14 as [System.String]) as CodNomenclExtraStat,
    cast(Extent28.DT_15 as [System.String]) as CodVamaINTRA,
    cast(Extent28.DT_16 as [System.Int16]) as TipPlanificare,
    cast(Extent28.DT_17 as [System.String]) as Filtru1,
    cast(Extent28.DT_18 as [System.String]) as Filtru2,
    cast(Extent28.DT_19 as [System.String]) as Filtru3,
    cast(Extent28.DT_20 as [System.String]) as Filtru4,
    cast(Extent28.DT_21 as [System.String]) as Filtru5,
    cast(Extent28.DT_22 as [System.Int16]) as InvPreSoldCont,
    cast(Extent28.DT_23 as [System.String]) as TipDocPerilab,
    cast(Extent28.DT_24 as [System.String]) as TipNomenclInregVamala,
    cast(Extent28.DT_25 as [System.Int16]) as TipNomenclOperator,
    cast(Extent28.DT_26 as [System.Int16]) as TipSchimbFrunza,
    cast(Extent28.DT_27 as [System.Int16]) as NrZecLimitSold
) AS Extent28
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.PK.MDAUX_GALVITIX(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.MDAUX_GALVITIX"",
    cast(Extent29.DT_1 as [System.String]) as RowColumnName,
    cast(Extent29.DT_2 as [System.Int16]) as RowOptim,
    cast(Extent29.DT_3 as [System.String]) as RowAADO_ADO,
    cast(Extent29.DT_4 as [System.String]) as RowAADO_ADO_FirmaPrincipala,
    cast(Extent29.DT_5 as [System.String]) as RowAADO_ADO_INSTALLERVERSION,
    cast(Extent29.DT_6 as [System.Int16]) as RowAADO_ADO_PASSWORD,
    cast(Extent29.DT_7 as [System.String]) as RowAADO_ADO_SERVER,
    cast(Extent29.DT_8 as [System.String]) as RowAADO_ADO_Server12,
    cast(Extent29.DT_9 as [System.String]) as RowAADO_ADO_USERNAME,
    cast(Extent29.DT_10 as [System.String]) as RowG2_GENERALE_PRECIZARE,
    cast(Extent29.DT_11 as [System.String]) as IDFIRMAOLD,
    cast(Extent29.DT_12 as [System.Decimal]) as RowID
) AS Extent29
UNION ALL SELECT VALUE Galvitix.MappingViews.FROM_ACOMBACTX.PK.SYSINFO_GALVITIX(
    TypeName = ""Galvitix.MappingViews.TO_ACOMBACTX.SYSINFO_GALVITIX"",
    cast(Extent30.DT_1 as [System.String]) as DBVersion,
    cast(Extent30.DT_2 as [System.String]) as InstallerVersion,
    cast(Extent30.DT_3 as [System.String]) as LastUpdateVersion,
    cast(Extent30.DT_4 as [System.String]) as LastUpgradeVersion,
    cast(Extent30.DT_5 as [System.String]) as ProductKEY,
    cast(Extent30.DT_6 as [System.DateTime]) as ExpireDate,
    cast(Extent30.DT_7 as [System.String]) as UUID,
    cast(Extent30.DT_8 as [System.String]) as CustomDateFormat,
    cast(Extent30.DT_9 as [System.String]) as DecimalSeparator,
    cast(Extent30.DT_10 as [System.String]) as ThousandSeparator,
    cast(Extent30.DT_11 as [System.Binary]) as Features1,
    cast(Extent30.DT_12 as [System.Binary]) as Features2,
    cast(Extent30.DT_13 as [System.Binary]) as Features3,
    cast(Extent30.DT_14 as [System.Binary]) as Features4,
    cast(Extent30.DT_15 as [System.Binary]) as Features5,
    cast(Extent30.DT_16 as [System.Binary]) as Features6,
    cast(Extent30.DT_17 as [System.Binary]) as Features7,
    cast(Extent30.DT_18 as [System.Binary]) as Features8,
    cast(Extent30.DT_19 as [System.Binary]) as Features9,
    cast(Extent30.DT_20 as [System.Binary]) as Features10,
    cast(Extent30.DT_21 as [System.Binary]) as Features11,
    cast(Extent30.DT_22 as [System.Binary]) as Features12,
    cast(Extent30.DT_23 as [System.Int32]) as MajorVersion,
    cast(Extent30.DT_24 as [System.Int32]) as MinorVersion,
    cast(Extent30.DT_25 as [System.Int32]) as BuildVersion,
    cast(Extent30.DT_26 as [System.Int32]) as BuildDate,
    cast(Extent30.DT_27 as [System.Binary]) as GalvitixFeatures0,
    cast(Extent30.DT_28 as [System.String]) as PersonalData,
    cast(Extent30.DT_29 as [System.Decimal]) as LicenseMask,
    cast(Extent30.DT_30 as [System.String]) as MailServerAddr,
    cast(Extent30.DT_31 as [System.Decimal]) as MailServerPort,
    cast(Extent30.DT_32 as [System.String]) as EMail,
    cast(Extent30.DT_33 as [System.String]) as EmailPasswd,
    cast(Extent30.DT_34 as [System.String]) as AdminLastEmailSentDate,
    cast(Extent30.DT_35 as [System.String]) as InfoLastEmailSentDate,
    cast(Extent30.DT_36 as [System.String]) as EmailAddrForInfo,
    cast(Extent30.DT_37 as [System.String]) as CreditCardNo,
    cast(Extent30.DT_38 as [System.String]) as ClientWebCode,
    cast(Extent30.DT_39 as [System.String]) as UpgradeLink,
    cast(Extent30.DT_40 as [System.String]) as UserLogin,
    cast(Extent30.DT_41 as [System.String]) as UserPasswordHashedMD5,
    cast(Extent30.DT_42 as [System.String]) as VersionControlLock,
    cast(Extent30.DT_43 as [System.String]) as AdressServerAutoupdate,
    cast(Extent30.DT_44 as [System.String]) as UploadSystemInfo,
    cast(Extent30.DT_45 as [System.Decimal]) as SupportExpirationDate,
    cast(Extent30.DT_46 as [System.String]) as UpgradeToEFacturaBFFlag,
    cast(Extent30.DT_47 as [System.String]) as UpgradeToEFacturaBFVersionFlag,
    cast(Extent30.DT_48 as [System.String]) as CurrentServerVersion,
    cast(Extent30.DT_49 as [System.String]) as WSComunicareAccount,
    cast(Extent30.DT_50 as [System.String]) as WSComunicareSite,
    cast(Extent30.DT_51 as [System.String]) as WSComunicareSiteFTP,
    cast(Extent30.DT_52 as [System.String]) as UseHashVersion,
    cast(Extent30.DT_53 as [System.Int32]) as UploadCurrentVersion,
    cast(Extent30.DT_54 as [System.Int16]) as LicenseModel,
    cast(Extent30.DT_55 as [System.String]) as PublicEmail,
    cast(Extent30.DT_56 as [System.DateTime]) as DateLastLicenseCheck,
    cast(Extent30.DT_57 as [System.String]) as AnonymizationComments,
    cast(Extent30.DT_58 as [System.DateTime]) as DateOfAnonymization,
    cast(Extent30.DT_59 as [System.Binary]) as MaskFirmeAcces,
    cast(Extent30.DT_60 as [System.String]) as ClientID,
    cast(Extent30.DT_61 as [System.Int16]) as ValidationStatus
) AS Extent30
");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> ca0d2d1ce4823cbe31c0cf6a92ec0b6fb()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("", @"");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c1725d555332956f83182572c1ee07b2f()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("", @"");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c15c9bb0e145d35edf7442c94e7496825()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("", @"");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c67a0d399cbcf8e1e7d6bd73ddab645de()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("", @"");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c409ffbc65c59c39f71143eccb30aca90()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("", @"");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> cb1e95bfdc46d8df06b5d942ecf5ee1d1()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("", @"");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c14be1459b86161b6e9006b085f260d68()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("", @"");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> cb935d1f248638cf9e8a1ef74d66dab01()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("", @"");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> cf3232fe79e69ac122cf74c6fffedd035()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("", @"");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c52dd71526ab8a8bd2e9451ecf807fc79()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("", @"");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c617bac59d71df29f306ce6f527065010()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("", @"");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> c11b469b60bc060847c93bdce94c053df()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("", @"");
        }
        /// <summary>
        /// Returns the EntitySet/extent name to EntitySet view name map.
        /// The view name is the Entity SQL for the corresponding EntitySet view, qualified by its type name.
        /// </summary>
        /// <returns></returns>
        private global::System.Collections.Generic.KeyValuePair<string, string> cc8d0b5df5845f8d600be9f5e8fed6508()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("", @"");
        }
    }
}
