/*
 * Lets a player trade reward tokens for a Hand Plow at the TALDAVIORewardMachineObject. All of the
 * work happens in the constructor, which runs when the game creates this RecipeFamily. It builds
 * one recipe, sets experience, labor and craft time, names the family, and then registers it with
 * that crafting table.
 */
using System.Collections.Generic;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Items;
using Eco.Shared.Networking;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Interactions.Interactors;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Property;
using Eco.Gameplay.Systems.Message;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Mods.TechTree;
using Eco.Simulation;
using Eco.Simulation.Types;
using Eco.Simulation.Time;
using Eco.World;
using Eco.World.Blocks;

namespace Eco.Mods.TALDAVIORewardLight
{
    public class RENREBEXHandPlowRecipe : RecipeFamily
    {
        public RENREBEXHandPlowRecipe()
        {
                        
            // The family holds a single recipe that takes 6 TALDAVIORewardTokenItem and gives 1
            // HandPlowItem. The true flag marks the token amount as static, so skill modifiers do
            // not scale it.
            this.Recipes = new List<Recipe> 
			{

                new Recipe(
"HandPlow",
Localizer.DoStr("Hand Plow"),
new IngredientElement[]
{
new IngredientElement(typeof(TALDAVIORewardTokenItem), 6, true),
},
new CraftingElement[]
{
    new CraftingElement<HandPlowItem>(1),
}
)
			};
            // Each completed craft awards 10 experience.
            this.ExperienceOnCraft = 10f;
            this.LaborInCalories = CreateLaborInCaloriesValue(10f, typeof(BasicEngineeringSkill));
			// The base is 10 minutes, shortened through Basic Engineering and its focused and
			// parallel speed talents; the family's own type is passed so the value is keyed to it.
			this.CraftMinutes = CreateCraftTimeValue(typeof(RENREBEXHandPlowRecipe), 10, typeof(Eco.Mods.TechTree.BasicEngineeringSkill),typeof(Eco.Mods.TechTree.BasicEngineeringFocusedSpeedTalent),typeof(Eco.Mods.TechTree.BasicEngineeringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Hand Plow"), typeof(RENREBEXHandPlowRecipe));
            // Registration comes after Initialize, so the table receives a fully set-up family.
            CraftingComponent.AddRecipe(typeof(TALDAVIORewardMachineObject), this);
        }
    }
}
